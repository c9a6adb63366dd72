/*
 * Loads a custom notification icon from a png file under the machine-wide application data folder.
 * It builds the path from the icon type's name and returns null whenever the image cannot be
 * produced.
 */
using NotificationSystem;
using System;
using System.IO;
using System.Windows;
using System.Windows.Media;

namespace DlgManagerNS.Pages.PageDlgNotificationSystem
{
    /// <summary>
    /// Loads custom images from the installation folder
    /// </summary>
    internal class CustomImageLoader
    {
        private const string _pushinfoDBIconsFolder = @"Netzmanager\pushinfodb\icons";

        private const string _imageFormat = ".png";

        private static string GetPathToCustomImage(string customImageFileName)
        {
            string pathToCustomImage = null;
            try
            {
                pathToCustomImage = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                // If the folder path is unavailable, it is returned as is and no file path is
                // built.
                if (string.IsNullOrEmpty(pathToCustomImage))
                    return pathToCustomImage;
                pathToCustomImage = Path.Combine(pathToCustomImage, _pushinfoDBIconsFolder);
                pathToCustomImage = Path.Combine(pathToCustomImage, customImageFileName);
            }
            catch (System.Security.SecurityException)
            {
            }
            catch (ArgumentException)
            {
            }
            return pathToCustomImage;
        }

        /// <summary>
        /// return ImageSource, a BitmapImage loaded from the custom .png image, or null if it cannot be loaded
        /// </summary>
        public static ImageSource GetCustomImage(NotificationIconType customImageID)
        {

            ImageSource src = null;

            // Enum.ToString gives the member name, so CustomImage looks for CustomImage.png; a
            // value without a defined name would use its number as the file name.
            string pathToCustomImage = GetPathToCustomImage(customImageID.ToString() + _imageFormat);
            if (pathToCustomImage == null)
                return src;

            try
            {
                // Any failure while creating the bitmap, such as an unusable path, leaves src null
                // so the converter can fall back.
                src = new System.Windows.Media.Imaging.BitmapImage(new Uri(pathToCustomImage));
            }
            catch (Exception)
            {
                //do not care
            }
            return src;
        }
    }


}
