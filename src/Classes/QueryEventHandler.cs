/*
 * Event callback signature taking a sender and plain EventArgs.
 */
namespace TelbeLio.Classes
{
    using System;

    public delegate void QueryEventHandler(Object sender, EventArgs e);
}
