/// <summary>
/// Empty MvcBehaviour subclass that MvcApplication uses as its view field type.
/// </summary>
public class ViewContainer : MvcBehaviour {

}
