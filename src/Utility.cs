using System.Drawing;
using System.IO;
using Microsoft.VisualC;

namespace IxreVio
{
	public static class Utility
	{
		/// <summary>
		/// Copies an image by re-encoding it in its own RawFormat and decoding the bytes again.
		/// </summary>
		public static Image DeepCopyImage(Image imageIn)
		{
			byte[] array = null;
			array = ImageToByteArray(imageIn);
			return ByteArrayToImage(array);
		}

		public static byte[] ImageToByteArray(Image imageIn)
		{
			MemoryStream memoryStream = null;
			memoryStream = new MemoryStream();
			// Saving in RawFormat keeps the source encoding, so the bytes decode back to the same
			// format.
			imageIn.Save(memoryStream, imageIn.RawFormat);
			return memoryStream.ToArray();
		}

		public static Image ByteArrayToImage(byte[] byteArrayIn)
		{
			Image result = null;
			MemoryStream memoryStream = null;
			result = null;
			// The stream is left open because GDI+ keeps reading from it during the image's
			// lifetime.
			memoryStream = new MemoryStream(byteArrayIn);
			return result = Image.FromStream(memoryStream);
		}

		public static Icon ByteArrayToIcon(byte[] byteArrayIn)
		{
			Icon result = null;
			MemoryStream memoryStream = null;
			result = null;
			memoryStream = new MemoryStream(byteArrayIn);
			return result = new Icon(memoryStream);
		}
	}
}
