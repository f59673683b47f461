/*
 * Declares two enums: a rod filter type and a gear panel type.
 */
namespace Assets.Code.View.Elements.Gear.NewGear
{
	public enum GearRodsFilterType
	{
		ALL,
		NEW
	}

	public enum GearPanelType
	{
		RODS,
		PERKS
	}
}
