// Stand-in for DevExpress.Web.ASPxUploadControl (DevExpress.Web): a file input whose posted file is read back as an
// UploadedFile, raising FileUploadComplete.
using System;
using System.Collections.Specialized;
using System.IO;
using System.Web;
using System.Web.UI;
using DevExpress.Web.ASPxClasses;

namespace DevExpress.Web.ASPxUploadControl
{
    public class ASPxUploadControl : ASPxWebControl, IPostBackDataHandler
    {
        private string _errorText;

        /// <summary>The file posted under this control's name (an empty one when none was chosen).</summary>
        public UploadedFile[] UploadedFiles => new[] { new UploadedFile(Page?.Request.Files[UniqueID]) };

        /// <summary>Raised after a postback that carries a file; a handler may reject it with an error text.</summary>
        public event EventHandler<FileUploadCompleteEventArgs> FileUploadComplete;

        bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            return UploadedFiles[0].IsValid;
        }

        void IPostBackDataHandler.RaisePostDataChangedEvent()
        {
            var e = new FileUploadCompleteEventArgs(UploadedFiles[0]);
            FileUploadComplete?.Invoke(this, e);
            _errorText = e.IsValid ? null : e.ErrorText;
        }

        protected override void OnPreRender(System.EventArgs e)
        {
            base.OnPreRender(e);
            if (Page?.Form != null)
                Page.Form.Enctype = "multipart/form-data";
            Page?.RegisterRequiresPostBack(this);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "file");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();
            if (_errorText == null)
                return;
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "dxucErrorCell");
            writer.RenderBeginTag(HtmlTextWriterTag.Span);
            writer.WriteEncodedText(_errorText);
            writer.RenderEndTag();
        }
    }

    public class FileUploadCompleteEventArgs : EventArgs
    {
        public FileUploadCompleteEventArgs(UploadedFile uploadedFile)
        {
            UploadedFile = uploadedFile;
        }

        public UploadedFile UploadedFile { get; }
        public bool IsValid { get; set; } = true;
        public string ErrorText { get; set; }

        /// <summary>Text handed back to the page's script (kept: no script runs here).</summary>
        public string CallbackData { get; set; }
    }

    public class UploadedFile
    {
        private readonly HttpPostedFile _file;

        public UploadedFile(HttpPostedFile file)
        {
            _file = file;
        }

        public bool IsValid => _file != null && _file.ContentLength > 0;
        public string FileName => _file?.FileName ?? string.Empty;
        public Stream FileContent => _file?.InputStream ?? Stream.Null;

        public byte[] FileBytes
        {
            get
            {
                var bytes = new byte[_file?.ContentLength ?? 0];
                FileContent.Position = 0;
                FileContent.Read(bytes, 0, bytes.Length);
                return bytes;
            }
        }
    }
}
