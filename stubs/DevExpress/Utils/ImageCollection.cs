// Stand-in for DevExpress (not the vendor's code), written for this project: a list of images shared by controls.

namespace DevExpress.Utils;

using System.ComponentModel;
using System.Drawing;

public class ImageCollection : Component, ISupportInitialize
{
    private bool _initializing;
    private ImageCollectionStreamer? _imageStream;

    public ImageCollection()
    {
    }

    public ImageCollection(IContainer container)
    {
        container.Add(this);
    }

    public Images Images { get; } = new();

    public Size ImageSize { get; set; } = new(16, 16);

    /// <summary>Setting it replaces the images with the ones stored in the streamer.</summary>
    public ImageCollectionStreamer? ImageStream
    {
        get => _imageStream;
        set
        {
            _imageStream = value;
            Images.Clear();
            if (value != null)
                foreach (var image in value.ReadImages())
                    Images.Add(image);
            FitImages();
        }
    }

    /// <summary>Inserts an image under a key; a missing image is kept as a blank one of ImageSize.</summary>
    public void InsertGalleryImage(string key, string galleryName, Image? image, int index)
    {
        index = Math.Max(0, Math.Min(index, Images.Count));
        Images.Insert(index, image ?? new Bitmap(ImageSize.Width, ImageSize.Height));
        Images.SetKeyName(index, key);
        FitImages();
    }

    public void BeginInit() => _initializing = true;

    /// <summary>Brings every image to ImageSize once the designer has set everything.</summary>
    public void EndInit()
    {
        _initializing = false;
        FitImages();
    }

    /// <summary>Scales the images to ImageSize (deferred to EndInit while initializing).</summary>
    private void FitImages()
    {
        if (_initializing)
            return;
        for (int i = 0; i < Images.Count; i++)
            if (Images[i].Size != ImageSize)
                Images[i] = new Bitmap(Images[i], ImageSize);
    }
}
