// Stand-in for Microsoft.Office.Interop.Word (the Word host program driven through COM). Word is not
// rebuilt and there is no COM under Mono: these plain objects hold the documents opened and the
// window state. No document is converted: SaveAs only records the name and format asked for.
using System;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Office.Interop.Word
{
    public enum WdWindowState
    {
        wdWindowStateNormal = 0,
        wdWindowStateMinimize = 2
    }

    public enum WdSaveFormat
    {
        wdFormatPDF = 17
    }

    /// <summary>What the application object offers of itself: the application, reached from it.</summary>
    public abstract class _Application
    {
        public Application Application { get { return (Application)this; } }
    }

    public class Application : _Application
    {
        public Application()
        {
            Documents = new Documents(this);
        }

        public bool Visible { get; set; }
        public WdWindowState WindowState { get; set; }
        public Documents Documents { get; private set; }

        /// <summary>The document opened last.</summary>
        public Document ActiveDocument
        {
            get
            {
                if (Documents.List.Count == 0) throw new InvalidOperationException("No document is open.");
                return Documents.List[Documents.List.Count - 1];
            }
        }
    }

    /// <summary>The class the program creates for Word's application object.</summary>
    public class ApplicationClass : Application
    {
    }

    public class Documents
    {
        private readonly Application app;
        internal readonly List<Document> List = new List<Document>();

        internal Documents(Application app)
        {
            this.app = app;
        }

        public int Count { get { return List.Count; } }

        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible,
            ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            string name = Convert.ToString(FileName);
            if (!File.Exists(name)) throw new FileNotFoundException("Document not found.", name);
            Document d = new Document { FullName = name };
            List.Add(d);
            return d;
        }

        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            List.Clear();
        }
    }

    public class Document
    {
        public string FullName { get; internal set; }

        /// <summary>The format asked for by the last SaveAs.</summary>
        public object SavedFormat { get; private set; }

        public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts,
            ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding,
            ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks)
        {
            FullName = Convert.ToString(FileName);
            SavedFormat = FileFormat;
        }
    }
}
