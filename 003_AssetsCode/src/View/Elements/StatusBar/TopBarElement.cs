/*
 * Front for two top bar layouts that picks the new or old one from the live UseNewMainscreen
 * setting each time it is accessed. Awake hides every child layout, shows the chosen one and
 * forwards its purchase delegates into this object's delegates. Setup and the animation targets go
 * to the layout chosen at the moment of the call.
 */
using Assets.Code.Model.Content;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.StatusBar
{
  public class TopBarElement : MonoBehaviour
  {
    [SerializeField]
    private TopBarElementImpl oldTopBarElement;

    [SerializeField]
    private TopBarElementImpl newTopBarElement;

    public OrderedDelegate showInAppPurchases = new OrderedDelegate();
    public OrderedDelegate showScrInAppPurchases = new OrderedDelegate();

    private TopBarElementImpl currentElement
    {
      get
      {
        var model = LiveContent.Settings;

        return model.UseNewMainscreen ? newTopBarElement : oldTopBarElement;
      }
    }

    public Widget TargetAnimationSC { get { return currentElement.TargetAnimationSC; } }
    public Widget TargetAnimationHC { get { return currentElement.TargetAnimationHC; } }

    private void Awake()
    {
      // Passing true includes inactive children, so both layouts are hidden before the chosen one
      // is enabled.
      GetComponentsInChildren<TopBarElementImpl>(true).ForEach(e => e.gameObject.SetActive(false));

      currentElement.gameObject.SetActive(true);
      currentElement.showInAppPurchases += showInAppPurchases;
      currentElement.showScrInAppPurchases += showScrInAppPurchases;
    }

    public void Setup(PlayerModel playerModel)
    {
      currentElement.Setup(playerModel);
    }
  }
}
