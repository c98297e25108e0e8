// Stand-in for DevExpress WinForms (not the real library): the utility types, image
// collections and the base form and panel that every part of the stand-in shares.
// Images and SVG icons stay blank.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum SvgImageColorizationMode { Default, None, Full, CommonPalette }

    /// <summary>Keeps the names given to an image collection; the images themselves stay blank.</summary>
    public class SvgImageCollection : Component, ISupportInitialize
    {
        private readonly List<string> names = new List<string>();

        public SvgImageCollection() { }

        public SvgImageCollection(IContainer container) { container?.Add(this); }

        public int Count => names.Count;

        public void Add(string name, string uri) => names.Add(name);

        public void Add(string name, Svg.SvgImage image) => names.Add(name);

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class ImageCollectionStreamer { }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }

        public ImageCollection(IContainer container) { container?.Add(this); }

        /// <summary>
        /// In this stub the value is only stored, unlike the real ImageCollection, which loads its
        /// images from the streamer; Images here keeps key names and no images.
        /// </summary>
        public ImageCollectionStreamer ImageStream { get; set; }

        public ImageNames Images { get; } = new ImageNames();

        public void BeginInit() { }

        public void EndInit() { }

        public class ImageNames
        {
            private readonly Dictionary<int, string> keys = new Dictionary<int, string>();

            public void SetKeyName(int index, string name) => keys[index] = name;
        }
    }
}

namespace DevExpress.Utils.Svg
{
    public class SvgImage { }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
}

namespace DevExpress.XtraEditors
{
    public class FormIconOptions
    {
        public Utils.Svg.SvgImage SvgImage { get; set; }
    }

    public class XtraForm : Form
    {
        public FormIconOptions IconOptions { get; } = new FormIconOptions();
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public new Controls.BorderStyles BorderStyle { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
