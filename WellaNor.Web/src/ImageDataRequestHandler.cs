/*
 * Serves an image named by the "key" request value from one of three stores, chosen by key prefix.
 * A session Image is removed once read, an application Image stays for later requests, and any
 * other key reads a byte array from session that is written out as PNG with no-cache headers.
 * Images are encoded into a buffer while locked and then written, and a missing Image yields 404.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Web;
using System.Web.SessionState;
using WellaNor.Web.Handlers;

namespace WellaNor.Web
{
    public class ImageDataRequestHandler : BaseHttpHandler, IRequiresSessionState
    {
        public static readonly string SessionImagePrefix = "img_";
        public static readonly string AppImagePrefix = "appimg_";

        public override void ProcessRequest(HttpContext context)
        {
            HttpRequest request = context.Request;
            HttpResponse response = context.Response;
            HttpSessionState session = context.Session;

            Image image = null;
            string key = request["key"] ?? string.Empty;

            // Example: "img_7" is read from session and then removed, so a second request for it
            // gets 404.
            if (key.StartsWith(SessionImagePrefix))
            {
                image = session[key] as Image;
                session.Remove(key);
            }
            else if (key.StartsWith(AppImagePrefix))
            {
                image = context.Application[key] as Image;
            }
            else
            {
                // Any other key, including a missing one, lands here; the bytes are sent as they
                // are and stay in session.
                byte[] data = session[key] as byte[];
                response.ContentType = "image/png";
                response.BinaryWrite(data);
                AddNoCacheHeaders(response);
                return;
            }

            if (image == null)
            {
                response.StatusCode = 404;
                return;
            }

            byte[] buffer;
            // The same Image object can be handed to concurrent requests, as with application
            // images, so encoding is serialized on it.
            lock (image)
            {
                ImageFormat format = image.RawFormat;
                if (format.Guid == ImageFormat.MemoryBmp.Guid)
                {
                    format = ImageFormat.Png;
                }
                response.ContentType = format.Guid == ImageFormat.Png.Guid ? "image/png" : GetMimeType(image);

                using (MemoryStream stream = new MemoryStream())
                {
                    // Saves in the image's original format (PNG for in-memory bitmaps) so the
                    // content matches the MIME type set above.
                    image.Save(stream, format);
                    buffer = stream.ToArray();
                }
            }

            response.BinaryWrite(buffer);
        }

        private string GetMimeType(Image i)
        {
            // Matches the image's RawFormat against the installed decoders' format IDs to find a
            // MIME type, falling back to "image/unknown".
            ImageCodecInfo[] encoders = ImageCodecInfo.GetImageDecoders();
            foreach (ImageCodecInfo encoder in encoders)
            {
                if (encoder.FormatID == i.RawFormat.Guid)
                {
                    return encoder.MimeType;
                }
            }
            return "image/unknown";
        }
    }
}
