// Stand-in for DevExpress.Utils image collections (DevExpress WinForms suite, not served).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>The serialized images of an ImageCollection (what a .resx holds for it).</summary>
    [Serializable]
    public class ImageCollectionStreamer : ISerializable
    {
        public ImageCollectionStreamer() { }
        public ImageCollectionStreamer(ImageCollection owner) { }
        protected ImageCollectionStreamer(SerializationInfo info, StreamingContext context) { }
        public List<Image> Images { get; } = new List<Image>();
        public void GetObjectData(SerializationInfo info, StreamingContext context) { }
    }

    public class ImageCollectionImages : IEnumerable
    {
        readonly List<Image> images = new List<Image>();
        readonly List<string> keys = new List<string>();
        public int Count => images.Count;
        public Image this[int index] => index >= 0 && index < images.Count ? images[index] : null;
        public Image this[string key] => this[keys.IndexOf(key)];
        public int Add(Image image) => Add(image, null);
        public int Add(Image image, string key) { images.Add(image); keys.Add(key); return images.Count - 1; }
        public void Insert(int index, Image image, string key)
        {
            index = Math.Max(0, Math.Min(index, images.Count));
            images.Insert(index, image); keys.Insert(index, key);
        }
        public void AddRange(Image[] items) { foreach (var i in items) Add(i); }
        public void SetKeyName(int index, string name) { while (keys.Count <= index) { keys.Add(null); images.Add(null); } keys[index] = name; }
        public int IndexOf(string key) => keys.IndexOf(key);
        public string[] Keys => keys.ToArray();
        public void Clear() { images.Clear(); keys.Clear(); }
        public void RemoveAt(int index) { images.RemoveAt(index); keys.RemoveAt(index); }
        public IEnumerator GetEnumerator() => images.GetEnumerator();
        public ImageList.ImageCollection ToImageList() => null;
    }

    /// <summary>A list of images by index and key, as the editors, grids and bars use it.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public ImageCollectionImages Images { get; } = new ImageCollectionImages();
        public Size ImageSize { get; set; } = new Size(16, 16);
        public Color TransparentColor { get; set; }
        public ImageCollectionStreamer ImageStream
        {
            get { var s = new ImageCollectionStreamer(this); foreach (Image i in Images) s.Images.Add(i); return s; }
            set { if (value != null) foreach (var i in value.Images) Images.Add(i); }
        }
        public Control ParentControl { get; set; }
        public void AddImage(Image image) => Images.Add(image);
        public void AddImage(Image image, string name) => Images.Add(image, name);
        public void InsertImage(Image image, string name, Type resourceType, string resourceName, int index) => Images.Insert(index, image ?? new Bitmap(ImageSize.Width, ImageSize.Height), name);
        public void InsertImage(Image image, string name, Type resourceType, int index) => InsertImage(image, name, resourceType, name, index);
        public void InsertImage(Image image, string name, int index) => Images.Insert(index, image, name);
        public void InsertGalleryImage(string imageName, string galleryImagePath, Image image, int index) => Images.Insert(index, image ?? new Bitmap(ImageSize.Width, ImageSize.Height), imageName);
        public static Image GetImageListImage(object images, int index)
        {
            if (images is ImageCollection c) return c.Images[index];
            if (images is ImageList l) return index >= 0 && index < l.Images.Count ? l.Images[index] : null;
            if (images is SharedImageCollection s) return s.ImageSource.Images[index];
            return null;
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SharedImageCollection : Component, ISupportInitialize
    {
        public SharedImageCollection() { }
        public SharedImageCollection(IContainer container) { container?.Add(this); }
        public ImageCollection ImageSource { get; } = new ImageCollection();
        public Control ParentControl { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.Images
{
    /// <summary>The maker's built-in icon gallery is not shipped: every path gives a blank placeholder.</summary>
    public class ImageResourceCache
    {
        public static ImageResourceCache Default { get; } = new ImageResourceCache();
        public Image GetImage(string path) => new Bitmap(path != null && path.Contains("32x32") ? 32 : 16, path != null && path.Contains("32x32") ? 32 : 16);
        public Image GetImageById(string id, ImageSize size, ImageType type) => new Bitmap(size == ImageSize.Size32x32 ? 32 : 16, size == ImageSize.Size32x32 ? 32 : 16);
        public string[] GetAllResourceKeys() => new string[0];
    }
    /// <summary>The editor buttons' built-in glyph: a blank placeholder.</summary>
    public static class ResourceImages
    {
        public static Image GetButtonImage() => new Bitmap(16, 16);
    }
    public enum ImageSize { Any, Size16x16, Size32x32 }
    public enum ImageType { Default, Colored, GrayScaled, Office2013, Svg }
}
