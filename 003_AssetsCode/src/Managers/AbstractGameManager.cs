using UnityEngine;

namespace Assets.Code.Managers
{
    /// <summary>
    /// Base of every manager that Game creates from its prefab fields. Game hands itself over with
    /// SetupWithGame, then calls OnCreated, and later forwards the game's start, the chosen config,
    /// the arrival of the content model and the stop to every manager in creation order.
    /// </summary>
    public abstract class AbstractGameManager : MonoBehaviour
    {
        private Game game;

        /// <summary>
        /// The Game that created this manager; null until SetupWithGame.
        /// </summary>
        public Game Game
        {
            get { return game; }
        }

        public virtual void SetupWithGame(Game game)
        {
            this.game = game;
        }

        /// <summary>
        /// Right after creation; managers created earlier already exist.
        /// </summary>
        public virtual void OnCreated()
        {
        }

        /// <summary>
        /// From Game.Start, once every manager exists.
        /// </summary>
        public virtual void OnGameStarted()
        {
        }

        /// <summary>
        /// Once the server config is chosen.
        /// </summary>
        public virtual void OnConfigChosen()
        {
        }

        /// <summary>
        /// Once the content model is available, before any manager gets OnGameModelAvailable.
        /// </summary>
        public virtual void SetupWithContentModel()
        {
        }

        public virtual void OnGameModelAvailable()
        {
        }

        /// <summary>
        /// Before the game restarts and its scene is replaced.
        /// </summary>
        public virtual void OnGameStopped()
        {
        }

        protected virtual void OnDestroy()
        {
        }
    }
}
