/*
 * Base class that gives subclasses a lazily found, cached MvcApplication through App.
 */
using UnityEngine;
  
public class MvcBehaviour : MonoBehaviour
{
	private MvcApplication app;
    protected MvcApplication App { 
		get {
			return app ?? (app = FindObjectOfType<MvcApplication>());
		}
	}
}
