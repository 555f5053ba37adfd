/*
 * Converts images and icons to and from byte arrays through in-memory streams; DeepCopyImage
 * chains two of these conversions to make an independent copy.
 */
using System.Drawing;
using System.IO;

namespace IxreVio
{
	public static class Utility
	{
		public static Image DeepCopyImage(Image imageIn)
		{
			// Passing null throws when ImageToByteArray calls Save on it.
			return ByteArrayToImage(ImageToByteArray(imageIn));
		}

		public static byte[] ImageToByteArray(Image imageIn)
		{
			MemoryStream memoryStream = new MemoryStream();
			imageIn.Save(memoryStream, imageIn.RawFormat);
			return memoryStream.ToArray();
		}

		public static Image ByteArrayToImage(byte[] byteArrayIn)
		{
			return Image.FromStream(new MemoryStream(byteArrayIn));
		}

		public static Icon ByteArrayToIcon(byte[] byteArrayIn)
		{
			return new Icon(new MemoryStream(byteArrayIn));
		}
	}
}
