/*
 * Wraps the raw event arguments; a null sequence becomes empty, so handlers can enumerate Args
 * without a null check.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace EvtaRix.Marvin.Desktop.Service.Event
{
    public class MarvinEditorEventArgs : System.EventArgs
    {
        public MarvinEditorEventArgs(IEnumerable<object> args)
        {
            Args = args ?? Enumerable.Empty<object>();
        }

        public IEnumerable<object> Args { get; }
    }
}
