using System.Collections.Generic;

namespace Assets.Code.CorrectnessCheckers
{
    /// <summary>
    /// Something set up in the editor that can list what is wrong with its setup.
    /// </summary>
    public interface ICorrectnessChecker
    {
        List<CorrectionError> CheckCorrectness();
    }
}
