using System;
using Microsoft.UI.Xaml.Media.Imaging;
using Windows.Storage.Streams;

namespace Valmedor.SambesiDesktop.Core.Extensions;
public static class ByteArrayExtensions
{
    public static BitmapImage CreateBitmapImage(this byte[] imageData)
    {
        // Null input gives an empty BitmapImage and does not throw.
        if (imageData is null)
        {
            return new BitmapImage();
        }

        using InMemoryRandomAccessStream imageStream = new();

        //Daten in den Stream schreiben
        using (DataWriter dataWriter = new(imageStream.GetOutputStreamAt(0)))
        {
            dataWriter.WriteBytes(imageData);
            // Blocks until the bytes are stored, so SetSource reads a fully written stream.
            dataWriter.StoreAsync().AsTask().GetAwaiter().GetResult(); //synchron ausführen für Ladung aus memory stream
        }

        //BitmapImage erstellen und dort laden
        BitmapImage bitmapImage = new();
        bitmapImage.SetSource(imageStream);

        return bitmapImage;
    }
}
