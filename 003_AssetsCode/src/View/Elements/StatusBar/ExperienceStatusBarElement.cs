using Assets.Code.Model.Content;
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.StatusBar
{
    /// <summary>
    /// The player's level and the experience gathered within it. Experience is the player's total,
    /// and each level starts at its own ExpNeeded; at the last level the bar is full. It follows the
    /// player's updates, those made while it was hidden once it shows again.
    /// </summary>
    public class ExperienceStatusBarElement : AnimatedLevelElement<PlayerModel>
    {
        [SerializeField]
        private TextContent levelText;
        [SerializeField]
        private ProgressBar progressBar;

        private int shownLevel;

        protected override int GetLevel(PlayerModel model)
        {
            return model.Profile.Level;
        }

        protected override float GetPoints(PlayerModel model)
        {
            return model.Resources.Experience.Amount;
        }

        protected override float GetPointsForNextLevel(int level)
        {
            var next = LiveContent.GetLevel(level + 1);
            return next != null ? next.ExpNeeded : GetPointsForPreviousLevel(level);
        }

        protected override float GetPointsForPreviousLevel(int level)
        {
            var current = LiveContent.GetLevel(level);
            return current != null ? current.ExpNeeded : 0;
        }

        protected override void OnModelChanged()
        {
            base.OnModelChanged();
            ShowLevel(GetLevel(model));
            OnPointsChanged(GetPoints(model));
        }

        protected override void OnAttach(PlayerModel model)
        {
            model.Register(OnModelChanged);
        }

        protected override void OnDetach(PlayerModel model)
        {
            model.Unregister(OnModelChanged);
        }

        protected override void OnEnableOldStateLoaded()
        {
            OnModelChanged();
        }

        protected override void OnLevelChanged(int previousLevel, int currentLevel)
        {
            ShowLevel(currentLevel);
        }

        protected override void OnPointsChanged(float points)
        {
            progressBar.MinValue = GetPointsForPreviousLevel(shownLevel);
            progressBar.Setup(points, GetPointsForNextLevel(shownLevel));
        }

        private void ShowLevel(int level)
        {
            shownLevel = level;
            levelText.Text = level.ToString();
        }
    }
}
