/*
 * Base for players that start an animation from a PercentView and report completion through
 * onCompleted.
 */
using UnityEngine;

public abstract class StatePlayer : MonoBehaviour {
    public string symbolName;
    public System.Action<string> onCompleted;

    public abstract bool playAnimation( PercentView newView );
    public abstract string AnimationFile ();
    //------------------------------------------------------
    protected void Completed() {
        // Passes symbolName to the callback, and does nothing when no callback is set.
        onCompleted?.Invoke( symbolName );
    }
}
