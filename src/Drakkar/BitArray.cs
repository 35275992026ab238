namespace Drakkar
{
	public class BitArray
	{
		// public, so that a save holds it
		public bool[] Bits;

		public BitArray()
		{
		}

		public BitArray(int size)
		{
			Bits = new bool[size];
		}

		public BitArray(BitArray other)
		{
			Bits = (bool[])other.Bits.Clone();
		}

		public bool this[int index]
		{
			get { return Bits[index]; }
			set { Bits[index] = value; }
		}
	}
}
