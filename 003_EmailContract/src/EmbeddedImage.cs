/*
 * Holds an image's file path, fixed when the object is built, together with a freely settable
 * image type and id, in a serializable class.
 */
using System;
using System.Net.Mail;
using System.IO;
using System.Windows.Forms;

namespace Email.Contract
{
    [Serializable]
    public class EmbeddedImage
    {
        #region Constructors

        /// <summary>
        /// Stores the path exactly as given; no null or file-existence check happens here.
        /// </summary>
        public EmbeddedImage(string imagePath)
        {
            Path = imagePath;
        }

        #endregion

        #region Properties

        public string ImageType { get; set; }

        public string Id { get; set; }

        public string Path { get; private set; }

        #endregion
    }
}
