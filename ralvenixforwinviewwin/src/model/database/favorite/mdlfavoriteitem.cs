/*
 * Overrides the favorite model's select step with an empty body.
 */
namespace ralvenix.forwin.view.win.model.database.favorite
{
    public class mdlfavoriteitem : mdlfavorite
    {
        protected override void execselect()
        {
        }
    }
}
