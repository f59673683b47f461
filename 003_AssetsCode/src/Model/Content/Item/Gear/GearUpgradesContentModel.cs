/*
 * Holds an ordered array of gear upgrades: the array length is the maximum level, upgrades are
 * read by zero-based index or by id, and the last entry is the maximum upgrade.
 */
using System.Linq;

namespace Assets.Code.Model.Content.Item.Gear
{
	public class GearUpgradesContentModel
	{
		private GearUpgradeContentModel[] upgrades;
			
		public GearUpgradesContentModel (GearUpgradeContentModel[] upgrades)
		{
			this.upgrades = upgrades;
		}

		public int MaxLevel {
			get {
				return upgrades.Length;
			}
		}

		public GearUpgradeContentModel GetUpgrade (int level)
		{
			return upgrades [level];
		}

		public GearUpgradeContentModel GetUpgrade(string id) {
			// LINQ First throws InvalidOperationException when no upgrade has the given id.
			return upgrades.First (upgrade => upgrade.Id == id);
		}

		public GearUpgradeContentModel MaxUpgrade {
			get {
				return upgrades [upgrades.Length - 1];
			}
		}
	}
}
