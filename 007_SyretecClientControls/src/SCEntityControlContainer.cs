using System;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Container of a simple control view whose control is of type TControl (e.g. the documents
    /// of a category).
    /// </summary>
    public class SCEntityControlContainer<TControl> : SCControlContainerBase
    {
        protected override Type SCHostControlType => typeof(TControl);
    }
}
