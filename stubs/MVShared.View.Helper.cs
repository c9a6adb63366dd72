/*
 * Stand-in for the maker's library MVShared.View.Helper, which cannot be had: the back stack of
 * pages handed to the dialog window, and the ids of the built-in images with their loader. The
 * built-in art cannot be had either, so each id gets a blank 24x24 placeholder drawing, made once
 * and frozen.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using MVShared.MView.BaseClasses;

namespace MVShared.View.Helper
{
    public class VPageBackStackInfoStack : Stack<VMLPageBase>
    {
    }

    public enum ImagesEnum
    {
        IMG24_EXCLAMATION,
        IMG24_WARNING,
        IMG24_ATTENTION,
        IMG24_DATABASE,
        IMG24_MAIL_OPENED,
        IMG24_INFO,
        IMG24_VIRUS,
        IMG24_MAIL_ILLEGAL,
        IMG24_LOCK_GATE,
        IMG24_MAIL_WITH_PAPERCLIP,
        IMG24_MAIL_WITHOUT_PAPERCLIP,
        IMG24_MAIL_STOP,
        IMG24_MAIL_BIG,
        IMG24_BELL_RED,
        IMG24_MAIL_ENTRY,
        IMG24_MAIL_EXIT,
        IMG24_MAIL_ALERT,
        IMG24_ARROW_UP_MAIL,
        IMG24_DIRTY_MAIL,
        IMG24_HARD_DISK,
        IMG24_ZIP_SETTINGS,
        IMG24_EXE_SETTINGS,
        IMG24_ZIP,
        IMG24_NEW_PAPER,
        IMG24_PACKAGE_OUT,
        IMG24_PACKAGE_DISC,
        IMG24_PACK,
        IMG24_PACKAGE_LOCK,
        IMG24_LOCK_INSECURE,
        IMG24_PACKAGE_OPEN,
        IMG24_FILE_REMOVE,
        IMG24_EXCLAMATION_2,
        IMG24_WARNING_2,
        IMG24_CUP_COFFEE,
        IMG24_IRON_BALL,
        IMG24_CROSS_MARK_ON_ADMIN,
        IMG24_CIRCLE_BULLET_OVER_LOCKED,
        IMG24_WINDOW_MINIMIZED,
        IMG24_WINDOW_MAXIMIZED,
        IMG24_WINDOW_DEFAULT,
        IMG24_WINDOW_SHARED,
        IMG24_BELL_CANCEL,
        IMG24_ANTENNA_SATELLITE_REARWARD,
        IMG24_PACKAGE_GREEN_CHECKMARK,
        IMG24_BULLET,
        IMG24_MOON_STAR,
        IMG24_FILE_EXCEL,
        IMG24_WINDOW_ALERT,
        IMG24_WINDOW_EXPORT,
        IMG24_WINDOW_IMPORT,
        IMG24_KEY,
        IMG24_USER_ASSIGN,
        IMG24_USER_ONLINE,
        IMG24_SEARCH,
        IMG24_DICE,
        IMG24_SMILEY_WINK,
        IMG24_SMILEY_GRIN,
        IMG24_SMILEY_SQUINT,
        IMG24_SMILEY_SILLY_WINK,
        IMG24_SMILEY_SUNGLASSES,
        IMG24_SYMBOL_101,
        IMG24_SYMBOL_113,
        IMG24_SYMBOL_163,
        IMG24_SYMBOL_168,
        IMG24_SYMBOL_110,
        IMG24_SYMBOL_235,
        IMG24_SYMBOL_111,
        IMG24_SYMBOL_220,
        IMG24_SYMBOL_222,
        IMG24_SYMBOL_224,
        IMG24_SYMBOL_226,
        IMG24_SYMBOL_228,
        IMG24_SYMBOL_231,
        IMG24_SYMBOL_233,
        IMG24_SYMBOL_97,
        IMG24_SYMBOL_102,
        IMG24_SYMBOL_103,
        IMG24_SYMBOL_106,
        IMG24_SYMBOL_108,
        IMG24_SYMBOL_117,
        IMG24_SYMBOL_118,
        IMG24_SYMBOL_120,
        IMG24_SYMBOL_123,
        IMG24_SYMBOL_124,
        IMG24_SYMBOL_130,
        IMG24_SYMBOL_133,
        IMG24_SYMBOL_134,
        IMG24_SYMBOL_143,
        IMG24_SYMBOL_144,
        IMG24_SYMBOL_148,
        IMG24_SYMBOL_149,
        IMG24_SYMBOL_150,
        IMG24_SYMBOL_154,
        IMG24_SYMBOL_156,
        IMG24_SYMBOL_157,
        IMG24_SYMBOL_160,
        IMG24_SYMBOL_162,
        IMG24_SYMBOL_165,
        IMG24_SYMBOL_170,
        IMG24_SYMBOL_172,
        IMG24_SYMBOL_174,
        IMG24_SYMBOL_175,
        IMG24_SYMBOL_176,
        IMG24_SYMBOL_177,
        IMG24_SYMBOL_182,
        IMG24_SYMBOL_183,
        IMG24_SYMBOL_184,
        IMG24_SYMBOL_185,
        IMG24_SYMBOL_186,
        IMG24_SYMBOL_188,
        IMG24_SYMBOL_189,
        IMG24_SYMBOL_190,
        IMG24_SYMBOL_194,
        IMG24_SYMBOL_195,
        IMG24_SYMBOL_196,
        IMG24_SYMBOL_197,
        IMG24_SYMBOL_198,
        IMG24_SYMBOL_199,
        IMG24_SYMBOL_201,
        IMG24_SYMBOL_207,
        IMG24_SYMBOL_214,
        IMG24_SYMBOL_215,
        IMG24_SYMBOL_213,
        IMG24_SYMBOL_218,
        IMG24_SYMBOL_248,
        IMG24_SYMBOL_80,
        IMG24_SYMBOL_82,
        IMG24_SYMBOL_81
    }

    public static class ImageLoaderExt
    {
        private static readonly Dictionary<ImagesEnum, DrawingImage> _images = new Dictionary<ImagesEnum, DrawingImage>();

        public static DrawingImage GetImageFromEnum(ImagesEnum id)
        {
            DrawingImage image;
            if (!_images.TryGetValue(id, out image))
            {
                image = new DrawingImage(new GeometryDrawing(Brushes.Transparent, null, new RectangleGeometry(new Rect(0, 0, 24, 24))));
                image.Freeze();
                _images[id] = image;
            }
            return image;
        }
    }
}
