/// <summary>
/// Empty MvcBehaviour subclass that MvcApplication uses as its controller field type.
/// </summary>
public class ControllerContainer : MvcBehaviour {

}
