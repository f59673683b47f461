using Dallato;

namespace Assets.Code.Gui.TemplatedInjectors
{
    /// <summary>
    /// Applies a model whether Setup arrives before or after InitInstance.
    /// </summary>
    public class SetupableTemplatedInjector<T, U> : TemplatedInjector<T>, ISetupable<U> where T: UnityEngine.Component, ISetupable<U>
    {
        private U model;
        private bool modelSetup = false;

        public void Setup(U model)
        {
            this.model = model;
            modelSetup = true;
            //setup the model in case it's setup after the injector has its initInstance method called
            if (Component != null)
            {
                // When this read forces init, InitInstance has already applied the model, so the
                // component receives it twice.
                Component.Setup(model);
            }
        }

        protected override void InitInstance()
        {
            base.InitInstance();
            //setup the model in case it's setup before the injector has its initInstance method called
            if (modelSetup)
            {
                Component.Setup(model);
            }
        }
    }
}
