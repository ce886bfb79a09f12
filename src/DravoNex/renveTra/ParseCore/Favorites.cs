/*
 * The parameterless constructor calls OpenSite and then ProcessMenu, so creating a Favorites runs
 * both steps in that order.
 */
namespace DravoNex.renveTra.ParseCore
{
    using DravoNex.renveTra.ParseEngine;
    using DravoNex.renveTra.Site.Core;
    using DravoNex.renveTra.Utilities;
    
    public partial class Favorites
    {
            
        public Favorites()
        {
            this.OpenSite();
            this.ProcessMenu();
        }
    }
}
