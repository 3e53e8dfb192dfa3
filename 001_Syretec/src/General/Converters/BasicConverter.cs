/*
 * Turns a Guid into two longs built from bytes 0–7 and 8–15 of ToByteArray, and back again; the
 * pair round-trips on the same byte order.
 */
using System;
using System.Linq;
using System.Text;

namespace Syretec.General.Converters
{
	public static class BasicConverter
	{
		public static void ConvertGuidToLongs(Guid id, out long l1, out long l2)
		{
			var bytes = id.ToByteArray();
			l1 = BitConverter.ToInt64(bytes, 0);
			l2 = BitConverter.ToInt64(bytes, 8);
		}

		public static Guid GetGuidFromLongs(long l1, long l2)
		{
			return new Guid(BitConverter.GetBytes(l1).Concat(BitConverter.GetBytes(l2)).ToArray());
		}
	}
}
