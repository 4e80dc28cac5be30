// Builds a StatePlayerAnim with an Animator, runs its Awake, then plays each command-line name and
// advances one frame.
var player = new StatePlayerAnim();
player.gameObject.components.Add( new UnityEngine.Animator() );
player.SendMessage( "Awake" );
player.onCompleted = symbol => System.Console.WriteLine( "completed " + symbol );
foreach( var name in args ) {
    player.playAnimation( new PercentView { name = name } );
    player.Frame( 1 );
}
