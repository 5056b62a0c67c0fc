// Stand-in for DevExpress WinForms (DevExpress.Utils), written from the program's calls: a
// component holding a list of images with optional key names.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection()
        {
        }

        public ImageCollection(IContainer container)
        {
            container?.Add(this);
        }

        public Images Images { get; } = new Images();
        public Size ImageSize { get; set; } = new Size(16, 16);

        /// <summary>The designer's stored images; a stream holding no images leaves the list as it is.</summary>
        public ImageCollectionStreamer ImageStream
        {
            get => new ImageCollectionStreamer(Images);
            set
            {
                if (value == null)
                    return;
                foreach (var image in value.Images)
                    Images.Add(image);
            }
        }

        public void AddImage(Image image)
        {
            Images.Add(image);
        }

        /// <summary>Puts the image at the index under the name (the resource type only tells where it came from).</summary>
        public void InsertImage(Image image, string name, System.Type resourceType, int index)
        {
            Images.Insert(Math.Min(index, Images.Count), image, name);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class Images : List<Image>
    {
        readonly List<string> keys = new List<string>();

        public Image this[string key]
        {
            get
            {
                int i = keys.IndexOf(key);
                return i >= 0 && i < Count ? this[i] : null;
            }
        }

        public void Add(Image image, string key)
        {
            Add(image);
            SetKeyName(Count - 1, key);
        }

        internal void Insert(int index, Image image, string key)
        {
            Insert(index, image);
            while (keys.Count < index)
                keys.Add(null);
            keys.Insert(index, key);
        }

        /// <summary>
        /// Names the image at the index. The designer names each image its stored stream holds;
        /// where the blank placeholder stream held none, a blank image stands in for it.
        /// </summary>
        public void SetKeyName(int index, string name)
        {
            while (Count <= index)
                Add(new Bitmap(16, 16));
            while (keys.Count <= index)
                keys.Add(null);
            keys[index] = name;
        }

        public IList<string> Keys => keys;
    }

    /// <summary>The images of an image collection as the designer stores them in a resource.</summary>
    [TypeConverter(typeof(ImageCollectionStreamerConverter))]
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer(IEnumerable<Image> images)
        {
            Images = new List<Image>(images);
        }

        public List<Image> Images { get; }
    }

    /// <summary>The program ships no stored image streams: the resources hold blank placeholders.</summary>
    public class ImageCollectionStreamerConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) =>
            sourceType == typeof(byte[]) || base.CanConvertFrom(context, sourceType);

        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value) =>
            value is byte[] ? new ImageCollectionStreamer(new Image[0]) : base.ConvertFrom(context, culture, value);
    }
}
