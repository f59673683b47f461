namespace Assets.Code.Utils.StateSwitches.Parameter
{
    /// <summary>
    /// A value that cannot be blended: nothing happens before EndApply sets it.
    /// </summary>
    public abstract class NonLerpableParameter<Object, Param> : InStateParameter<Object, Param>
    {
        protected NonLerpableParameter(Object target, Param param) : base(target, param)
        {
        }

        public override void BeginApply()
        {
        }

        public override void LerpApply(float ratio)
        {
        }
    }
}
