// Writes the image lists that ContactEditForm and RoyaltyForm read from their resources, as .resources
// files in the plainest working form: each list holds blank 16x16 images, as many as the form names.
// Run under Mono from 001_Publishing/resources: mcs -r:System.Windows.Forms -r:System.Drawing MakeImageLists.cs && mono MakeImageLists.exe
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

static class MakeImageLists
{
    static ImageListStreamer Blank(int count)
    {
        var list = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(16, 16) };
        var images = new Image[count];
        for (int i = 0; i < count; i++) list.Images.Add(images[i] = new Bitmap(16, 16));
        ImageListStreamer stream = list.ImageStream;
        // Mono's streamer, made from a list, keeps neither the images nor their size for serialization.
        var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
        typeof(ImageListStreamer).GetField("images", flags).SetValue(stream, images);
        typeof(ImageListStreamer).GetField("image_size", flags).SetValue(stream, list.ImageSize);
        return stream;
    }

    static void Main()
    {
        using (var w = new ResourceWriter("ContactEditForm.resources"))
        {
            w.AddResource("-1285313577", Blank(9));
            w.AddResource("-1285526226", Blank(17));
            w.AddResource("-1285524624", Blank(1));
        }
        using (var w = new ResourceWriter("RoyaltyForm.resources"))
            w.AddResource("-1285313577", Blank(2));
    }
}
