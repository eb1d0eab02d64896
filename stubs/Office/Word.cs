// Stand-in for Microsoft.Office.Interop.Word (the Word host program driven through COM). Word is not
// rebuilt and there is no COM under Mono: these plain objects hold the documents opened.
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Word
{
    public class Application
    {
        public bool Visible { get; set; }

        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument) { }
    }
}
