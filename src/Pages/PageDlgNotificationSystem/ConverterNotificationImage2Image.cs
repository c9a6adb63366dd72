/*
 * Converts a bound notification icon type into an image for WPF, trying sources in a fixed order.
 * A value that is not this enum yields no image, and DefaultPictureId yields the built-in info
 * image. Any value at or above CustomImage first tries a png file through CustomImageLoader.
 * Whatever is still unresolved is looked up in a static table of built-in images, and anything the
 * table lacks again gets the info image. The table is built once per type and only read
 * afterwards, so all converter instances share it, and converting back is not supported.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;
using MVShared.View.Helper;

namespace DlgManagerNS.Pages.PageDlgNotificationSystem
{
    /// <summary>
    /// Converts a NotificationIconType to its actual image representation
    /// </summary>
	internal class ConverterNotificationImage2Image : IValueConverter
    {
        /// <summary>
        /// Maps each icon type to a built-in image id. Keys must stay unique: a duplicate entry
        /// makes the collection initializer throw during type initialization, and the converter
        /// type then cannot be used at all. Values may repeat, as MessageWithPriority24 and
        /// Symbol77_24 both map to IMG24_ARROW_UP_MAIL. The numbers in the names do not correspond,
        /// for example Symbol60_24 maps to IMG24_SYMBOL_101 and Symbol74_24 to IMG24_SYMBOL_97, so
        /// new entries must be written out one by one. A type missing here ends up with the info
        /// image.
        /// </summary>
        private static readonly Dictionary<NotificationSystem.NotificationIconType, ImagesEnum> _notificationIconTypeToImagesEnum = new Dictionary<NotificationSystem.NotificationIconType, ImagesEnum>
            {
                {NotificationSystem.NotificationIconType.InfoBlue24, ImagesEnum.IMG24_EXCLAMATION},
                {NotificationSystem.NotificationIconType.WarningRed24, ImagesEnum.IMG24_WARNING},
                {NotificationSystem.NotificationIconType.AlertRed24, ImagesEnum.IMG24_ATTENTION},
                {NotificationSystem.NotificationIconType.BackupDatabaseGreen24, ImagesEnum.IMG24_DATABASE},
                {NotificationSystem.NotificationIconType.MessageOpen24, ImagesEnum.IMG24_MAIL_OPENED},
                {NotificationSystem.NotificationIconType.MessageClosed24, ImagesEnum.IMG24_INFO},
                {NotificationSystem.NotificationIconType.MessageFatal24, ImagesEnum.IMG24_VIRUS},
                {NotificationSystem.NotificationIconType.MessageSpam24, ImagesEnum.IMG24_MAIL_ILLEGAL},
                {NotificationSystem.NotificationIconType.MessageEncrypted24, ImagesEnum.IMG24_LOCK_GATE},
                {NotificationSystem.NotificationIconType.MessageAttachment24, ImagesEnum.IMG24_MAIL_WITH_PAPERCLIP},
                {NotificationSystem.NotificationIconType.MessageNoAttachment24, ImagesEnum.IMG24_MAIL_WITHOUT_PAPERCLIP},
                {NotificationSystem.NotificationIconType.MessageOptout24, ImagesEnum.IMG24_MAIL_STOP},
                {NotificationSystem.NotificationIconType.MessageTooBig24, ImagesEnum.IMG24_MAIL_BIG},
                {NotificationSystem.NotificationIconType.MessageImportant24, ImagesEnum.IMG24_BELL_RED},
                {NotificationSystem.NotificationIconType.MessageSent24, ImagesEnum.IMG24_MAIL_ENTRY},
                {NotificationSystem.NotificationIconType.MessageReceived24, ImagesEnum.IMG24_MAIL_EXIT},
                {NotificationSystem.NotificationIconType.MessageWithAlert24, ImagesEnum.IMG24_MAIL_ALERT},
                {NotificationSystem.NotificationIconType.MessageWithPriority24, ImagesEnum.IMG24_ARROW_UP_MAIL},
                {NotificationSystem.NotificationIconType.MessageDelayed24, ImagesEnum.IMG24_DIRTY_MAIL},
                {NotificationSystem.NotificationIconType.QuotaRed24, ImagesEnum.IMG24_HARD_DISK},
                {NotificationSystem.NotificationIconType.FileConvertExeToZipGreen24, ImagesEnum.IMG24_ZIP_SETTINGS},
                {NotificationSystem.NotificationIconType.FileConvertZipToExeGreen24, ImagesEnum.IMG24_EXE_SETTINGS},
                {NotificationSystem.NotificationIconType.FileConvertGreen24, ImagesEnum.IMG24_ZIP},
                {NotificationSystem.NotificationIconType.FileCreationGreen24, ImagesEnum.IMG24_NEW_PAPER},
                {NotificationSystem.NotificationIconType.FileRemoveRed24, ImagesEnum.IMG24_PACKAGE_OUT},
                {NotificationSystem.NotificationIconType.FileSaveGreen24, ImagesEnum.IMG24_PACKAGE_DISC},
                {NotificationSystem.NotificationIconType.FileMinimizeGreen24, ImagesEnum.IMG24_PACK},
                {NotificationSystem.NotificationIconType.FileEncryptGreen24, ImagesEnum.IMG24_PACKAGE_LOCK},
                {NotificationSystem.NotificationIconType.PasswordRed24, ImagesEnum.IMG24_LOCK_INSECURE},
                {NotificationSystem.NotificationIconType.TrashRed24, ImagesEnum.IMG24_PACKAGE_OPEN},
                {NotificationSystem.NotificationIconType.FileMissingRed24, ImagesEnum.IMG24_FILE_REMOVE},
                {NotificationSystem.NotificationIconType.InfoYellow24, ImagesEnum.IMG24_EXCLAMATION_2},
                {NotificationSystem.NotificationIconType.WarningBlue24, ImagesEnum.IMG24_WARNING_2},
                {NotificationSystem.NotificationIconType.CoffeeYellow24, ImagesEnum.IMG24_CUP_COFFEE},
                {NotificationSystem.NotificationIconType.DangerOrange24, ImagesEnum.IMG24_IRON_BALL},
                {NotificationSystem.NotificationIconType.OfflineRed24, ImagesEnum.IMG24_CROSS_MARK_ON_ADMIN},
                {NotificationSystem.NotificationIconType.LockedViolet24, ImagesEnum.IMG24_CIRCLE_BULLET_OVER_LOCKED},
                {NotificationSystem.NotificationIconType.MinimizedGrey24, ImagesEnum.IMG24_WINDOW_MINIMIZED},
                {NotificationSystem.NotificationIconType.OpenGreen24, ImagesEnum.IMG24_WINDOW_MAXIMIZED},
                {NotificationSystem.NotificationIconType.ShownBlue24, ImagesEnum.IMG24_WINDOW_DEFAULT},
                {NotificationSystem.NotificationIconType.SharingGrey24, ImagesEnum.IMG24_WINDOW_SHARED},
                {NotificationSystem.NotificationIconType.SilenceViolet24, ImagesEnum.IMG24_BELL_CANCEL},
                {NotificationSystem.NotificationIconType.SignalGreen24, ImagesEnum.IMG24_ANTENNA_SATELLITE_REARWARD},
                {NotificationSystem.NotificationIconType.SafeRed24, ImagesEnum.IMG24_PACKAGE_GREEN_CHECKMARK},
                {NotificationSystem.NotificationIconType.BulletGrey24, ImagesEnum.IMG24_BULLET},
                {NotificationSystem.NotificationIconType.SnoozeGrey24, ImagesEnum.IMG24_MOON_STAR},
                {NotificationSystem.NotificationIconType.ExportBlue24, ImagesEnum.IMG24_FILE_EXCEL},
                {NotificationSystem.NotificationIconType.WindowAlert24, ImagesEnum.IMG24_WINDOW_ALERT},
                {NotificationSystem.NotificationIconType.WindowExport24, ImagesEnum.IMG24_WINDOW_EXPORT},
                {NotificationSystem.NotificationIconType.WindowImport24, ImagesEnum.IMG24_WINDOW_IMPORT},
                {NotificationSystem.NotificationIconType.Key24, ImagesEnum.IMG24_KEY},
                {NotificationSystem.NotificationIconType.UserAssign24, ImagesEnum.IMG24_USER_ASSIGN},
                {NotificationSystem.NotificationIconType.UserGreen24, ImagesEnum.IMG24_USER_ONLINE},
                {NotificationSystem.NotificationIconType.SearchGreen24, ImagesEnum.IMG24_SEARCH},
                {NotificationSystem.NotificationIconType.Dice24, ImagesEnum.IMG24_DICE},
                {NotificationSystem.NotificationIconType.SmileyWink24, ImagesEnum.IMG24_SMILEY_WINK},
                {NotificationSystem.NotificationIconType.SmileyGrin24, ImagesEnum.IMG24_SMILEY_GRIN},
                {NotificationSystem.NotificationIconType.SmileySquint24, ImagesEnum.IMG24_SMILEY_SQUINT},
                {NotificationSystem.NotificationIconType.SmileySillyWink24, ImagesEnum.IMG24_SMILEY_SILLY_WINK},
                {NotificationSystem.NotificationIconType.SmileySunglasses24, ImagesEnum.IMG24_SMILEY_SUNGLASSES},
                {NotificationSystem.NotificationIconType.Symbol60_24, ImagesEnum.IMG24_SYMBOL_101},
                {NotificationSystem.NotificationIconType.Symbol61_24, ImagesEnum.IMG24_SYMBOL_113},
                {NotificationSystem.NotificationIconType.Symbol62_24, ImagesEnum.IMG24_SYMBOL_163},
                {NotificationSystem.NotificationIconType.Symbol63_24, ImagesEnum.IMG24_SYMBOL_168},
                {NotificationSystem.NotificationIconType.Symbol64_24, ImagesEnum.IMG24_SYMBOL_110},
                {NotificationSystem.NotificationIconType.Symbol65_24, ImagesEnum.IMG24_SYMBOL_235},
                {NotificationSystem.NotificationIconType.Symbol66_24, ImagesEnum.IMG24_SYMBOL_111},
                {NotificationSystem.NotificationIconType.Symbol67_24, ImagesEnum.IMG24_SYMBOL_220},
                {NotificationSystem.NotificationIconType.Symbol68_24, ImagesEnum.IMG24_SYMBOL_222},
                {NotificationSystem.NotificationIconType.Symbol69_24, ImagesEnum.IMG24_SYMBOL_224},
                {NotificationSystem.NotificationIconType.Symbol70_24, ImagesEnum.IMG24_SYMBOL_226},
                {NotificationSystem.NotificationIconType.Symbol71_24, ImagesEnum.IMG24_SYMBOL_228},
                {NotificationSystem.NotificationIconType.Symbol72_24, ImagesEnum.IMG24_SYMBOL_231},
                {NotificationSystem.NotificationIconType.Symbol73_24, ImagesEnum.IMG24_SYMBOL_233},
                {NotificationSystem.NotificationIconType.Symbol74_24, ImagesEnum.IMG24_SYMBOL_97},
                {NotificationSystem.NotificationIconType.Symbol75_24, ImagesEnum.IMG24_SYMBOL_102},
                {NotificationSystem.NotificationIconType.Symbol76_24, ImagesEnum.IMG24_SYMBOL_103},
                {NotificationSystem.NotificationIconType.Symbol77_24, ImagesEnum.IMG24_ARROW_UP_MAIL},
                {NotificationSystem.NotificationIconType.Symbol78_24, ImagesEnum.IMG24_SYMBOL_106},
                {NotificationSystem.NotificationIconType.Symbol79_24, ImagesEnum.IMG24_SYMBOL_108},
                {NotificationSystem.NotificationIconType.Symbol80_24, ImagesEnum.IMG24_SYMBOL_117},
                {NotificationSystem.NotificationIconType.Symbol81_24, ImagesEnum.IMG24_SYMBOL_118},
                {NotificationSystem.NotificationIconType.Symbol82_24, ImagesEnum.IMG24_SYMBOL_120},
                {NotificationSystem.NotificationIconType.Symbol83_24, ImagesEnum.IMG24_SYMBOL_123},
                {NotificationSystem.NotificationIconType.Symbol84_24, ImagesEnum.IMG24_SYMBOL_124},
                {NotificationSystem.NotificationIconType.Symbol85_24, ImagesEnum.IMG24_SYMBOL_130},
                {NotificationSystem.NotificationIconType.Symbol86_24, ImagesEnum.IMG24_SYMBOL_133},
                {NotificationSystem.NotificationIconType.Symbol87_24, ImagesEnum.IMG24_SYMBOL_134},
                {NotificationSystem.NotificationIconType.Symbol88_24, ImagesEnum.IMG24_SYMBOL_143},
                {NotificationSystem.NotificationIconType.Symbol89_24, ImagesEnum.IMG24_SYMBOL_144},
                {NotificationSystem.NotificationIconType.Symbol90_24, ImagesEnum.IMG24_SYMBOL_148},
                {NotificationSystem.NotificationIconType.Symbol91_24, ImagesEnum.IMG24_SYMBOL_149},
                {NotificationSystem.NotificationIconType.Symbol92_24, ImagesEnum.IMG24_SYMBOL_150},
                {NotificationSystem.NotificationIconType.Symbol93_24, ImagesEnum.IMG24_SYMBOL_154},
                {NotificationSystem.NotificationIconType.Symbol94_24, ImagesEnum.IMG24_SYMBOL_156},
                {NotificationSystem.NotificationIconType.Symbol95_24, ImagesEnum.IMG24_SYMBOL_157},
                {NotificationSystem.NotificationIconType.Symbol96_24, ImagesEnum.IMG24_SYMBOL_160},
                {NotificationSystem.NotificationIconType.Symbol97_24, ImagesEnum.IMG24_SYMBOL_162},
                {NotificationSystem.NotificationIconType.Symbol98_24, ImagesEnum.IMG24_SYMBOL_165},
                {NotificationSystem.NotificationIconType.Symbol99_24, ImagesEnum.IMG24_SYMBOL_170},
                {NotificationSystem.NotificationIconType.Symbol100_24, ImagesEnum.IMG24_SYMBOL_172},
                {NotificationSystem.NotificationIconType.Symbol101_24, ImagesEnum.IMG24_SYMBOL_174},
                {NotificationSystem.NotificationIconType.Symbol102_24, ImagesEnum.IMG24_SYMBOL_175},
                {NotificationSystem.NotificationIconType.Symbol103_24, ImagesEnum.IMG24_SYMBOL_176},
                {NotificationSystem.NotificationIconType.Symbol104_24, ImagesEnum.IMG24_SYMBOL_177},
                {NotificationSystem.NotificationIconType.Symbol105_24, ImagesEnum.IMG24_SYMBOL_182},
                {NotificationSystem.NotificationIconType.Symbol106_24, ImagesEnum.IMG24_SYMBOL_183},
                {NotificationSystem.NotificationIconType.Symbol107_24, ImagesEnum.IMG24_SYMBOL_184},
                {NotificationSystem.NotificationIconType.Symbol108_24, ImagesEnum.IMG24_SYMBOL_185},
                {NotificationSystem.NotificationIconType.Symbol109_24, ImagesEnum.IMG24_SYMBOL_186},
                {NotificationSystem.NotificationIconType.Symbol110_24, ImagesEnum.IMG24_SYMBOL_188},
                {NotificationSystem.NotificationIconType.Symbol111_24, ImagesEnum.IMG24_SYMBOL_189},
                {NotificationSystem.NotificationIconType.Symbol112_24, ImagesEnum.IMG24_SYMBOL_190},
                {NotificationSystem.NotificationIconType.Symbol113_24, ImagesEnum.IMG24_SYMBOL_194},
                {NotificationSystem.NotificationIconType.Symbol114_24, ImagesEnum.IMG24_SYMBOL_195},
                {NotificationSystem.NotificationIconType.Symbol115_24, ImagesEnum.IMG24_SYMBOL_196},
                {NotificationSystem.NotificationIconType.Symbol116_24, ImagesEnum.IMG24_SYMBOL_197},
                {NotificationSystem.NotificationIconType.Symbol117_24, ImagesEnum.IMG24_SYMBOL_198},
                {NotificationSystem.NotificationIconType.Symbol118_24, ImagesEnum.IMG24_SYMBOL_199},
                {NotificationSystem.NotificationIconType.Symbol119_24, ImagesEnum.IMG24_SYMBOL_201},
                {NotificationSystem.NotificationIconType.Symbol120_24, ImagesEnum.IMG24_SYMBOL_207},
                {NotificationSystem.NotificationIconType.Symbol121_24, ImagesEnum.IMG24_SYMBOL_214},
                {NotificationSystem.NotificationIconType.Symbol122_24, ImagesEnum.IMG24_SYMBOL_215},
                {NotificationSystem.NotificationIconType.Symbol123_24, ImagesEnum.IMG24_SYMBOL_213},
                {NotificationSystem.NotificationIconType.Symbol124_24, ImagesEnum.IMG24_SYMBOL_218},
                {NotificationSystem.NotificationIconType.Symbol125_24, ImagesEnum.IMG24_SYMBOL_248},
                {NotificationSystem.NotificationIconType.Symbol126_24, ImagesEnum.IMG24_SYMBOL_80},
                {NotificationSystem.NotificationIconType.Symbol127_24, ImagesEnum.IMG24_SYMBOL_82},
                {NotificationSystem.NotificationIconType.Symbol128_24, ImagesEnum.IMG24_SYMBOL_81}
            };

	    /// <summary>
	    /// We need the images as enums as this enables us to let MVShared handle these images, especially release from resource
	    /// </summary>
	    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // This is entered lazily, this means we already have a NotificationIconType in value, can be null
            var iconType = value as NotificationSystem.NotificationIconType?;
            // The as-cast to the nullable enum gives a value only for a boxed
            // NotificationIconType. A null binding source or an object of another type leaves it
            // empty, and the converter returns null, so the target shows no image at all rather
            // than the info fallback.
            if (!iconType.HasValue)
                return null;

            // If null has been passed, use a specific image e.g. info_24.png, 
            // if Unknown was passed, no image is returned
            if (iconType == NotificationSystem.NotificationIconType.DefaultPictureId)
                return ImageLoaderExt.GetImageFromEnum(ImagesEnum.IMG24_INFO);

            // First try to load a custom image if there is one in our folder
            if (iconType >= NotificationSystem.NotificationIconType.CustomImage)
            {
                // The comparison uses the enum's underlying numbers, so every member whose value
                // is at or above CustomImage counts as custom, CustomImage itself included; a
                // member with a smaller number never reaches this lookup. The loader looks for a
                // png named after the member and returns null when it gets no usable image from
                // it.
                var src = CustomImageLoader.GetCustomImage(iconType.Value);
                // A null result is not final: the value falls through to the table, so a custom
                // member that also has a table entry still shows that built-in image. For example,
                // CustomImage looks for CustomImage.png; if that fails, it has no table entry
                // either, so it ends with the info image.
                if (src != null)
                     return src;
            }
            
            // Second if no custom image was loaded (e.g. because our folder entry was deleted)
            // try to fallback to one of the default images built in into this view.
		    var drawingImage = GetImageFromNotificationIconType(iconType.Value);
            // Null here means the type has no table entry, which leaves the info image below as
            // the last fallback.
            if (drawingImage != null)
                return drawingImage;

            // Third if nothing else worked, use info_24.png
            return ImageLoaderExt.GetImageFromEnum(ImagesEnum.IMG24_INFO);
        }

	    /// <summary>
	    /// Splits the table fallback into a lookup and a load, so an unmapped type is recognised
	    /// before any image is requested; the result is null when the table has no entry for
	    /// iconType.
	    /// </summary>
	    private DrawingImage GetImageFromNotificationIconType(NotificationSystem.NotificationIconType iconType)
	    {
            // For QuotaRed24 the lookup yields IMG24_HARD_DISK, which is then loaded.
            // DefaultPictureId has no entry, but Convert returns before it could be sent here.
            var imageEnum = GetImageEnumFromNotificationIconType(iconType);
            // Stopping here keeps an unmapped type away from the image loader; Convert then falls
            // back to the info image.
            if (!imageEnum.HasValue)
                return null;

            return ImageLoaderExt.GetImageFromEnum(imageEnum.Value);
	    }

        /// <summary>
        /// TryGetValue avoids the KeyNotFoundException the indexer would raise for an unmapped
        /// type. The nullable return carries "not mapped" as null, so no ImagesEnum value has to be
        /// reserved as a marker.
        /// </summary>
        private ImagesEnum? GetImageEnumFromNotificationIconType(NotificationSystem.NotificationIconType iconType)
        {
            ImagesEnum imageEnum;
            if (_notificationIconTypeToImagesEnum.TryGetValue(iconType, out imageEnum))
                return imageEnum;

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Images cannot be mapped back to icon types, so any binding that writes back through
            // this converter throws; it suits only one-way bindings.
            throw new NotSupportedException();
        }
    }
}
