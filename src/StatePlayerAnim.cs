/*
 * Plays the animation named by a view, through an Animator trigger if one exists or the legacy
 * animation component otherwise, and calls Completed once one second has passed and progress is
 * false.
 */
using UnityEngine;
using System.Collections;

public class StatePlayerAnim : StatePlayer {
    private Animator animator;

    public bool progress;

    //------------------------------------------------------
    void Awake() {
        animator = GetComponent<Animator>();
    }
    //------------------------------------------------------
    public override bool playAnimation( PercentView newView ) {
        // Reactivated first, because coroutines cannot start on an inactive GameObject.
        if( !gameObject.activeSelf )
            gameObject.SetActive( true );

        symbolName = newView.name;
        StartCoroutine( WaitForAnimation( newView.name ) );
        return true;
    }
    //------------------------------------------------------
    private IEnumerator WaitForAnimation ( string pName ) {
        if( animator != null )
            animator.SetTrigger( pName );
        else
            animation.Play( pName );

        yield return new WaitForSeconds( 1f );

        // Checked once per frame, so another script can delay completion by keeping progress true.
        if( progress ) {
            do {
                yield return null;
            } while( progress );
        }
        Completed();
    }
    //------------------------------------------------------
    public override string AnimationFile () {
        return string.Empty;
    }
}
