/// <summary>
/// Scrambles data in place and returns the same array: each byte is XORed with key[1], the prior
/// input byte plus 3, and one of two bytes drawn per LCG step.
/// </summary>
internal static class ByteCipher
{
	public static byte[] Transform(byte[] key, byte[] data)
	{
		byte seed = key[1];
		int length = data.Length;
		byte previous = (byte)(length + 11 ^ seed + 7);
		uint state = key[0] + ((uint)key[2] << 8) + ((uint)previous << 3);
		ushort random = 0;
		for (int i = 0; i < length; i++)
		{
			if ((i & 1) == 0)
			{
				state = state * 214013u + 2531011u;
				random = (ushort)(state >> 16);
			}
			byte randomByte = (byte)random;
			random >>= 8;
			byte original = data[i];
			data[i] = (byte)(original ^ seed ^ previous + 3 ^ randomByte);
			previous = original;
		}
		return data;
	}
}
