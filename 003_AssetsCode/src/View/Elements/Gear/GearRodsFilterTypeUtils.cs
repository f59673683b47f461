/*
 * Switches the rod list filter: NEW becomes ALL, and any other value becomes NEW.
 */
using Assets.Code.View.Elements.Gear.NewGear;

namespace Assets.Code.View.Elements.Gear
{
	public static class GearRodsFilterTypeUtils
	{
		public static GearRodsFilterType Other(this GearRodsFilterType filter)
		{
			if (filter != GearRodsFilterType.NEW)
				return GearRodsFilterType.NEW;
			return GearRodsFilterType.ALL;
		}
	}
}
