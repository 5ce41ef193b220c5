// Stand-in for the commercial Infragistics.Win library (no registry serves it): the Appearance
// class and the enums that CorpPanAccesoSede sets, with only the members it uses.
using System.Drawing;

namespace Infragistics.Win
{
    public enum GradientStyle { Default, None, Vertical }

    public enum Alpha { Default, UseAlphaLevel, Transparent }

    public enum ImageBackgroundOrigin { Default, Form }

    public enum ImageBackgroundStyle { Default, Centered, Stretched }

    public enum HAlign { Default, Center }

    public enum VAlign { Default, Middle }

    public enum UIElementButtonStyle { Default, Flat, ButtonSoft, ButtonSoftExtended }

    public enum DefaultableBoolean { Default, True, False }

    /// <summary>
    /// Colours, image and alignment with which a control is drawn.
    /// </summary>
    public class Appearance
    {
        public short AlphaLevel { get; set; }

        public Color BackColor { get; set; }

        public Color BackColor2 { get; set; }

        public GradientStyle BackGradientStyle { get; set; }

        public Color BorderColor { get; set; }

        public Color BorderColor2 { get; set; }

        public Color BorderColor3DBase { get; set; }

        public Alpha BorderAlpha { get; set; }

        public Color ForeColor { get; set; }

        public Color ForeColorDisabled { get; set; }

        public Alpha ForegroundAlpha { get; set; }

        public Image Image { get; set; }

        public Alpha ImageAlpha { get; set; }

        public Alpha ImageBackgroundAlpha { get; set; }

        public ImageBackgroundOrigin ImageBackgroundOrigin { get; set; }

        public ImageBackgroundStyle ImageBackgroundStyle { get; set; }

        public HAlign ImageHAlign { get; set; }

        public VAlign ImageVAlign { get; set; }

        public string TextHAlignAsString { get; set; }
    }
}
