using System;

namespace ZenlaDor.Helper.Renderer
{
    /// <summary>
    /// Plain sender/EventArgs shape, so the event carries no data beyond its sender.
    /// </summary>
    public delegate void AttenuationChangedEventHandler(object sender, EventArgs e);
}
