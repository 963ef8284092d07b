/*
 * Converts between WinUI image sources and RuntimeImage in both directions. ToRuntimeImageAsync
 * handles three source kinds: a BitmapImage with a URI becomes a loadable core image built from
 * the URI string, while a RenderTargetBitmap or WriteableBitmap has its pixel buffer copied into a
 * byte array for a core image. Any other kind throws NotSupportedException. ToImageSourceAsync
 * loads the RuntimeImage when needed and writes its core buffer into a new WriteableBitmap.
 */
using Esri.ArcGISRuntime.Internal;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.UI
{
    public static class RuntimeImageExtensions
    {
        public static async Task<RuntimeImage?> ToRuntimeImageAsync(this ImageSource image)
        {
            // At most one of these two is set by the branches below, and that one decides which
            // CreateFromCore overload builds the result.
            RuntimeCoreNet.GeneratedWrappers.CoreImage? srcImage = null;
            RuntimeCoreNet.GeneratedWrappers.CoreLoadableImage? srcLoadableImage = null;

            // A BitmapImage without a UriSource matches none of the branches, so it reaches the
            // NotSupportedException.
            if (image is BitmapImage bitmapImage && bitmapImage.UriSource != null)
            {
                srcLoadableImage = new RuntimeCoreNet.GeneratedWrappers.CoreLoadableImage(bitmapImage.UriSource.OriginalString);
            }
            else if (image is RenderTargetBitmap renderTargetBitmap)
            {
                // The whole pixel buffer is read into memory and handed over as one byte array.
                using var stream = (await renderTargetBitmap.GetPixelsAsync()).AsStream();
                using var ms = new MemoryStream();
                await stream.CopyToAsync(ms).ConfigureAwait(false);
                srcImage = new RuntimeCoreNet.GeneratedWrappers.CoreImage(renderTargetBitmap.PixelHeight, renderTargetBitmap.PixelWidth, ms.ToArray());
            }
            else if (image is WriteableBitmap writeableBitmap)
            {
                using var stream = writeableBitmap.PixelBuffer.AsStream();
                using var ms = new MemoryStream();
                await stream.CopyToAsync(ms).ConfigureAwait(false);
                srcImage = new RuntimeCoreNet.GeneratedWrappers.CoreImage(writeableBitmap.PixelHeight, writeableBitmap.PixelWidth, ms.ToArray());
            }
            else
                throw new NotSupportedException(image.GetType().FullName);

            if (srcImage != null)
                return RuntimeImage.CreateFromCore(srcImage, 96f);
            if (srcLoadableImage != null)
                return RuntimeImage.CreateFromCore(srcLoadableImage);
            else
                return null;
        }

        [return: NotNullIfNotNull("image")]
        public static async Task<ImageSource?> ToImageSourceAsync(this RuntimeImage? image)
        {
            if (image != null)
            {
                // An image that is not yet Loaded is loaded first, so the core image read below
                // comes from a loaded image.
                if (image.LoadStatus != Esri.ArcGISRuntime.LoadStatus.Loaded)
                    await image.LoadAsync();
                var core = image.CoreImage;
                var target = new Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap(core.Width, core.Height);
                target.LoadFromBytes(core.GetBuffer());
                return target;
            }
            return null;
        }
    }
}
