/*
 * Supplies image and stylesheet URIs while DevExpress Office content is exported to HTML.
 * EmailUriProvider turns each image into a PNG LinkedResource, adds it to a list the caller owns
 * and returns a cid: reference, so the HTML and its images can travel together through
 * System.Net.Mail. CustomUriProvider keeps an image's own Uri or falls back to an inline data URI,
 * and emits no stylesheet.
 */
using System;
using System.Collections.Generic;

using System.Drawing.Imaging;


using System.IO;


using System.Net.Mail;
using System.Net.Mime;

using System.Xml.Serialization;

using System.Text.Json;

using DevExpress.Office;
using DevExpress.Office.Utils;
using DevExpress.Office.Services;
using DevExpress.Office.Services.Implementation;

namespace MITETOR.classes
{
    public class EmailUriProvider : IUriProvider
    {
        /// <summary>
        /// Shared with the caller that passed it in; each exported image adds one entry.
        /// </summary>
        List<LinkedResource> _Images;

        public EmailUriProvider(List<LinkedResource> Images)
        { _Images = Images; }

        public string CreateCssUri(string rootUri, string styleText, string relativeUri)
        {
            throw new System.NotSupportedException();
        }


        public string CreateImageUri(string rootUri, OfficeImage image, string relativeUri)
        {
            Guid guidId = Guid.NewGuid();
            var s = new MemoryStream();

            var byteArray = image.GetImageBytes(OfficeImageFormat.Png);
            s.Write(byteArray, 0, byteArray.Length);
            // Rewinds so the LinkedResource reads the PNG from the first byte.
            s.Position = 0;

            LinkedResource r = new LinkedResource(s, "image/png");

            r.ContentId = string.Format("img{0}", guidId.ToString());
            _Images.Add(r);

            // The returned URI matches the ContentId, so a Guid of 1b2c... gives ContentId
            // img1b2c... and URI cid:img1b2c....
            return string.Format("cid:img{0}", guidId);
        }        
    }


    public class CustomUriProvider : IUriProvider
    {
        public string CreateCssUri(string rootUri, string styleText, string relativeUri)
        {
            return string.Empty;
        }

        public string CreateImageUri(string rootUri, OfficeImage image, string relativeUri)
        {
            if (string.IsNullOrEmpty(image.Uri))
                return new DataStringUriProvider().CreateImageUri(rootUri, image, relativeUri);
            else
                return image.Uri;
        }
    }    
}
