using System;
using System.IO;
using System.Windows.Forms;

namespace galdelio
{
    /// <summary>
    /// Pictures of the auctions: the local picture library and the upload to the site.
    /// </summary>
    public class ImageUtil
    {
        /// <summary>The folder of the picture library, under the user's application data.</summary>
        public static String libraryPath
        {
            get { return Path.Combine(Application.UserAppDataPath, "images"); }
        }

        /// <summary>
        /// Sends the file through the web service and returns the id that the site gives it.
        /// </summary>
        public static String uploadImage(com.talvanex.www.auctionsService service, String username, String password, String language, String path)
        {
            byte[] data = File.ReadAllBytes(path);
            return service.uploadFile(username, password, language, data, Path.GetFileName(path));
        }

        /// <summary>
        /// Copies a picture into the library under a new unique name and returns that name.
        /// </summary>
        public static String copyImagetoLibrary(String path)
        {
            Directory.CreateDirectory(libraryPath);
            String name = Guid.NewGuid().ToString() + Path.GetExtension(path);
            File.Copy(path, Path.Combine(libraryPath, name));
            return name;
        }
    }
}
