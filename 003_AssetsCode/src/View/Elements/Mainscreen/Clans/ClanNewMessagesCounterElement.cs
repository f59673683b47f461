/*
 * Declares a component with no members, so it adds no behaviour.
 */
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen.Clans
{
    public class ClanNewMessagesCounterElement : MonoBehaviour
    {
    }
}
