/*
 * Empty base class from which mdlobject, and so every model here, derives.
 */
namespace ralvenix.forwin.view.win
{
    public abstract class myobject
    {
    }
}
