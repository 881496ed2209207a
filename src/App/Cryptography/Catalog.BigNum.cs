using System;
using System.Numerics;

namespace App.Cryptography
{
	internal sealed partial class Catalog
	{
		/// <summary>
		/// Lost piece of BigNum: the non-negative integer that CustomRsa computes with. Digits holds the value in
		/// 32-bit words, least significant first, and Sign the number of words in use (as the constructor sets it);
		/// the arithmetic goes through System.Numerics.BigInteger.
		/// </summary>
		internal partial class BigNum
		{
			public BigNum(byte[] bytes)
				: this(KeyParameters.Positive, (uint)((bytes.Length + 3) / 4))
			{
				// bytes are big-endian, as RSAParameters and the XML key hold them.
				for (int index = 0; index < bytes.Length; index++)
				{
					int position = bytes.Length - 1 - index;
					this.Digits[index / 4] |= (uint)bytes[position] << (8 * (index % 4));
				}
				this.Trim();
			}

			internal static void InitializeModule()
			{
				StartupBootstrap.Bootstrap.Initialize();
			}

			/// <summary>
			/// The value as big-endian bytes without leading zeros.
			/// </summary>
			public byte[] GetBytes()
			{
				byte[] little = this.ToBigInteger().ToByteArray();
				int length = little.Length;
				while (length > 1 && little[length - 1] == 0)
				{
					length--;
				}
				byte[] bytes = new byte[length];
				for (int index = 0; index < length; index++)
				{
					bytes[index] = little[length - 1 - index];
				}
				return bytes;
			}

			public BigNum ModPow(BigNum exponent, BigNum modulus)
			{
				return FromBigInteger(BigInteger.ModPow(this.ToBigInteger(), exponent.ToBigInteger(), modulus.ToBigInteger()));
			}

			public BigNum Remainder(BigNum divisor)
			{
				return FromBigInteger(BigInteger.Remainder(this.ToBigInteger(), divisor.ToBigInteger()));
			}

			public BigNum Gcd(BigNum other)
			{
				return FromBigInteger(BigInteger.GreatestCommonDivisor(this.ToBigInteger(), other.ToBigInteger()));
			}

			public static BigNum operator *(BigNum left, BigNum right)
			{
				return FromBigInteger(left.ToBigInteger() * right.ToBigInteger());
			}

			public static BigNum operator -(BigNum left, BigNum right)
			{
				BigInteger difference = left.ToBigInteger() - right.ToBigInteger();
				if (difference.Sign < 0)
				{
					throw new ArithmeticException();
				}
				return FromBigInteger(difference);
			}

			public static bool operator >=(BigNum left, BigNum right)
			{
				return left.ToBigInteger() >= right.ToBigInteger();
			}

			public static bool operator <=(BigNum left, BigNum right)
			{
				return left.ToBigInteger() <= right.ToBigInteger();
			}

			public static bool operator ==(BigNum left, BigNum right)
			{
				if (object.ReferenceEquals(left, null) || object.ReferenceEquals(right, null))
				{
					return object.ReferenceEquals(left, right);
				}
				return left.ToBigInteger() == right.ToBigInteger();
			}

			public static bool operator !=(BigNum left, BigNum right)
			{
				return !(left == right);
			}

			public static bool operator ==(BigNum left, uint right)
			{
				return left.ToBigInteger() == right;
			}

			public static bool operator !=(BigNum left, uint right)
			{
				return !(left == right);
			}

			public static explicit operator BigNum(int value)
			{
				if (value < 0)
				{
					throw new ArithmeticException();
				}
				return FromBigInteger(value);
			}

			public override bool Equals(object obj)
			{
				BigNum other = obj as BigNum;
				return !object.ReferenceEquals(other, null) && this == other;
			}

			public override int GetHashCode()
			{
				return this.ToBigInteger().GetHashCode();
			}

			private BigInteger ToBigInteger()
			{
				BigInteger value = BigInteger.Zero;
				for (int index = (int)this.Sign - 1; index >= 0; index--)
				{
					value = (value << 32) | this.Digits[index];
				}
				return value;
			}

			private static BigNum FromBigInteger(BigInteger value)
			{
				byte[] little = value.ToByteArray();
				BigNum result = new BigNum(KeyParameters.Positive, (uint)Math.Max(1, (little.Length + 3) / 4));
				for (int index = 0; index < little.Length; index++)
				{
					result.Digits[index / 4] |= (uint)little[index] << (8 * (index % 4));
				}
				result.Trim();
				return result;
			}

			private void Trim()
			{
				while (this.Sign > 1 && this.Digits[this.Sign - 1] == 0)
				{
					this.Sign--;
				}
			}
		}
	}
}
