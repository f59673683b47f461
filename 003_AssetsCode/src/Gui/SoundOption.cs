using System;
using Assets.Code.Enums;
using Dallato.Options;

namespace Assets.Code.Gui
{
    /// <summary>
    /// A sound set in the inspector, or the caller's default when left inherited.
    /// </summary>
    [Serializable]
    public class SoundOption : Option<SoundName>
    {
    }
}
