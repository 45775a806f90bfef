// Stand-in for DevExpress: shared utility types (DevExpress.Utils, LookAndFeel, Images, Drawing, Data,
// XtraPrinting enums), written over WinForms from the program's callers. Styling objects are plain property bags.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>
    /// DevExpress's DefaultBoolean also has a Default member. Without it, any DefaultBoolean
    /// property left unset here reads as True (the value 0), where DevExpress leaves such options
    /// at Default.
    /// </summary>
    public enum DefaultBoolean { True, False }
    public enum HorzAlignment { Default, Near, Far }
    /// <summary>
    /// DevExpress also has FormatType.Custom, which is missing here.
    /// </summary>
    public enum FormatType { None, Numeric, DateTime }
    public enum HKeyPrefix { Default, None }
    public enum ContextAnimationType { None, AnimateShowing }

    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public HKeyPrefix HotkeyPrefix { get; set; }
    }

    /// <summary>Appearance settings: kept as values only.</summary>
    public class AppearanceObject
    {
        public Font Font { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Image Image { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }
        /// <summary>
        /// Format applies FormatString only when FormatType is not None, passing it unchanged to
        /// IFormattable.ToString with the current culture. For example, Numeric with "n2" gives
        /// 5.00 for 5 where the culture uses a point. DevExpress also accepts a composite string
        /// such as {0:n2}, which here reaches ToString as a custom format.
        /// </summary>
        public string Format(object value)
        {
            if (value == null) return "";
            return FormatType != FormatType.None && FormatString.Length > 0 && value is IFormattable f
                ? f.ToString(FormatString, null) : value.ToString();
        }
    }

    public class ToolTipItem
    {
        public string Text { get; set; }
    }

    public class SuperToolTip
    {
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();
    }

    /// <summary>Image options of buttons, bar items and elements: values only.</summary>
    public class ImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public DxImageUri ImageUri { get; } = new DxImageUri();
        public XtraEditors.ImageAlignToText ImageToTextAlignment { get; set; }
        public int ImageToTextIndent { get; set; }
        public Icon Icon { get; set; }
    }

    public class DxImageUri
    {
        public string Uri { get; set; }
    }
}

namespace DevExpress.Utils.Svg
{
    /// <summary>An SVG document kept as text; nothing draws it.</summary>
    [Serializable]
    public class SvgImage
    {
        public SvgImage(string text) { Text = text; }
        public string Text { get; }
    }
}

// Namespaces that the program's using lines name and nothing else uses: a namespace exists in an assembly only
// through a type of its own.
namespace DevExpress.Utils.Controls { public interface IXtraResizableControl { } }
namespace DevExpress.Skins { public static class SkinManager { } }
namespace DevExpress.UserSkins { public static class BonusSkins { } }
namespace DevExpress.XtraPrintingLinks { public class CompositeLink { } }
namespace DevExpress.XtraBars.Docking { public class DockManager { } }

namespace DevExpress.Images
{
    /// <summary>The image gallery. Not shipped here, so every look-up fails as for a missing image.</summary>
    public class ImageResourceCache
    {
        public static ImageResourceCache Default { get; } = new ImageResourceCache();
        public Utils.Svg.SvgImage GetSvgImage(string name)
        {
            throw new ArgumentException("Image not found: " + name);
        }
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>The application skin: a name, and StyleChanged when it changes.</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public static readonly string[] SkinNames = { "Basic", "Office 2019 Colorful", "The Bezier", "WXI" };
        public string SkinName { get; private set; } = "Basic";
        public string ActiveSvgPaletteName { get; private set; } = "";
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public event EventHandler StyleChanged;
        public void SetSkinStyle(string skinName) { SetSkinStyle(skinName, ActiveSvgPaletteName); }
        public void SetSkinStyle(string skinName, string palette)
        {
            if (skinName == SkinName && palette == ActiveSvgPaletteName) return;
            SkinName = skinName;
            ActiveSvgPaletteName = palette ?? "";
            StyleChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum }
}

namespace DevExpress.Drawing
{
    [Flags] public enum DXFontStyle { Regular = 0, Bold = 1 }

    public class DXFont
    {
        public DXFont(string name, float size, DXFontStyle style = DXFontStyle.Regular) { Name = name; Size = size; Style = style; }
        public string Name { get; }
        public float Size { get; }
        public DXFontStyle Style { get; }
    }

    public class DXMargins
    {
        public DXMargins(float left, float right, float top, float bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public float Left { get; } public float Right { get; } public float Top { get; } public float Bottom { get; }
    }
}

namespace DevExpress.Drawing.Printing { public enum DXPaperKind { Letter = 1, A4 = 9 } }

namespace DevExpress.XtraPrinting
{
    [Flags] public enum BorderSide { None = 0, Top = 2, Bottom = 8 }
    public enum TextAlignment { TopLeft, MiddleRight }
}
