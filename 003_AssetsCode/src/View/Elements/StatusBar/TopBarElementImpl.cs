/*
 * One top bar layout that shows soft currency, hard currency and, when assigned, experience for a
 * player model. Clicking the soft currency bar fires showScrInAppPurchases and clicking the hard
 * currency bar fires showInAppPurchases.
 */
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements.StatusBar
{
  public class TopBarElementImpl : SetupableElement<PlayerModel>
  {
    [SerializeField]
    private ResourceStatusBarElement sc;
    [SerializeField]
    private ResourceStatusBarElement hc;
    [SerializeField]
    private ExperienceStatusBarElement xp;

    [SerializeField]
    private Widget targetAnimationSC;
    [SerializeField]
    private Widget targetAnimationHC;

    public OrderedDelegate showInAppPurchases = new OrderedDelegate();
    public OrderedDelegate showScrInAppPurchases = new OrderedDelegate();

    public Widget TargetAnimationSC { get { return targetAnimationSC; } }
    public Widget TargetAnimationHC { get { return targetAnimationHC; } }

    private void Awake()
    {
      sc.clicked += showScrInAppPurchases;
      hc.clicked += showInAppPurchases;
    }

    protected override void OnModelChanged()
    {
      base.OnModelChanged();

      sc.Setup(model.Resources.SoftCurrency);
      hc.Setup(model.Resources.HardCurrency);
      // The experience bar may be left unassigned, in which case it is skipped.
      xp?.Setup(model);
    }
  }
}
