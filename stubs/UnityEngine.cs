// Stands in for the Unity engine.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class GameObject {
    public bool activeSelf;
    public List<object> components = new();
    public void SetActive( bool value ) { activeSelf = value; }
}

public class Animator {
    public void SetTrigger( string name ) { System.Console.WriteLine( "Animator trigger " + name ); }
}

public class Animation {
    public void Play( string name ) { System.Console.WriteLine( "Animation play " + name ); }
}

public class WaitForSeconds( float seconds ) {
    public float seconds = seconds;
}

public class MonoBehaviour {
    public GameObject gameObject = new();
    List<IEnumerator> coroutines = new();
    public Animation animation => GetComponent<Animation>();
    //------------------------------------------------------
    public T GetComponent<T>() {
        return (T)gameObject.components.Find( c => c is T );
    }
    //------------------------------------------------------
    public void StartCoroutine( IEnumerator routine ) {
        if( routine.MoveNext() )
            coroutines.Add( routine );
    }
    //------------------------------------------------------
    public void SendMessage( string methodName ) {
        // Unity calls the method on every script of the GameObject, but this stub invokes it only
        // on this object.
        GetType().GetMethod( methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic ).Invoke( this, null );
    }
    //------------------------------------------------------
    public void Frame( float deltaTime ) {
        foreach( var routine in coroutines.ToArray() ) {
            // Waits count down by the deltaTime given to Frame, not by Unity's game clock.
            if( routine.Current is WaitForSeconds wait && ( wait.seconds -= deltaTime ) > 0 )
                continue;
            if( !routine.MoveNext() )
                coroutines.Remove( routine );
        }
    }
}
