// Stand-in for System.Web.UI.HistoryEventArgs (System.Web.Extensions of .NET 3.5 SP1 and later, the arguments of
// ScriptManager's Navigate event), which Mono's System.Web.Extensions lacks. Only the type is needed: it is the
// parameter type of Prosthetics.ScriptManager1_Navigate (src/Prosthetics.aspx.cs), which nothing raises here.
using System;
using System.Collections.Specialized;

namespace System.Web.UI
{
    public class HistoryEventArgs : EventArgs
    {
        public HistoryEventArgs(NameValueCollection state)
        {
            State = state;
        }

        public NameValueCollection State { get; private set; }
    }
}
