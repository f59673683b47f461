using Assets.Code.Enums;

namespace Assets.Code.View.Sliders
{
	/// <summary>
	/// Подкласс слайдера, проигрывающий звук при показе/скрытии.
	/// </summary>
	public class SoundSlider : DisablingSlider
	{
		public override void Switch()
		{
			base.Switch();

			// visible is read after base.Switch, so the sound matches the new state.
			Utils.Sound.PlaySoundEffect(visible ? SoundName.OpenTutorial : SoundName.CloseTutorial, false);
		}
	}
}
