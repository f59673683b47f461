/*
 * After the base injector creates its instance, recolors the instance's SpriteQuadContent when
 * either serialized option is set by value: a value color replaces the whole color, then a value
 * alpha overrides only the alpha channel.
 */
using Dallato;
using Dallato.Options;
using UnityEngine;

public class BlendeInjector : ButtonInjector {

	[SerializeField]
	private ColorOption color;
	[SerializeField]
	private FloatOption alpha;

	protected override void InitInstance()
	{
        base.InitInstance();

        if(ShouldModifyColor())
        {
            InitColor();
        }
    }

    private bool ShouldModifyColor()
    {
        return this.color.source == OptionSource.Value || this.alpha.source == OptionSource.Value;
    }

    private void InitColor()
    {
        SpriteQuadContent spriteQuadContent = this.Instance.GetComponent<SpriteQuadContent>();

        // Instances without a SpriteQuadContent keep their original look.
        if (spriteQuadContent == null)
	    {
            return;
	    }
	      
        Color color = spriteQuadContent.Color;

        if (this.color.source == OptionSource.Value)
        {
            color = this.color.value;
        }

        if (this.alpha.source == OptionSource.Value)
        {
            color.a = this.alpha.value;
        }

        spriteQuadContent.Color = color;
    }
}
