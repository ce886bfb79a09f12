/*
 * Delegate type for handlers that take a sender and MenuItemClickEventArgs.
 */
namespace DravoNex.renveTra.HR.API
{
    using DravoNex.renveTra.Controls;

    public delegate void MenuItemClickEventHandler(object sender, MenuItemClickEventArgs e);
}
