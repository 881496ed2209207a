using System.Numerics;

namespace App.Cryptography
{
    internal sealed partial class ArchiveExtractor
    {
        /// <summary>
        /// Lost piece of ArchiveExtractor: the non-negative integer that CustomRsa computes with (001's
        /// ColorCodec.CustomRsaProvider too, through an alias), built from big-endian bytes; the arithmetic goes
        /// through System.Numerics.BigInteger.
        /// </summary>
        internal class BigNumber
        {
            private readonly BigInteger value;

            public BigNumber(byte[] bytes)
            {
                byte[] little = new byte[bytes.Length + 1];
                for (int index = 0; index < bytes.Length; index++)
                {
                    little[index] = bytes[bytes.Length - 1 - index];
                }
                this.value = new BigInteger(little);
            }

            private BigNumber(BigInteger value)
            {
                this.value = value;
            }

            internal static BigNumber FromInt32(int value)
            {
                return new BigNumber(new BigInteger(value));
            }

            /// <summary>
            /// The value as big-endian bytes without leading zeros.
            /// </summary>
            public byte[] wLfQWmJ34()
            {
                byte[] little = this.value.ToByteArray();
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

            internal BigNumber ModPow(BigNumber exponent, BigNumber modulus)
            {
                return new BigNumber(BigInteger.ModPow(this.value, exponent.value, modulus.value));
            }

            internal BigNumber Gcd(BigNumber other)
            {
                return new BigNumber(BigInteger.GreatestCommonDivisor(this.value, other.value));
            }

            public static BigNumber operator *(BigNumber left, BigNumber right)
            {
                return new BigNumber(left.value * right.value);
            }

            public static BigNumber operator -(BigNumber left, BigNumber right)
            {
                return new BigNumber(left.value - right.value);
            }

            public static bool operator >=(BigNumber left, BigNumber right)
            {
                return left.value >= right.value;
            }

            public static bool operator <=(BigNumber left, BigNumber right)
            {
                return left.value <= right.value;
            }

            public static bool operator ==(BigNumber left, BigNumber right)
            {
                if (object.ReferenceEquals(left, null) || object.ReferenceEquals(right, null))
                {
                    return object.ReferenceEquals(left, right);
                }
                return left.value == right.value;
            }

            public static bool operator !=(BigNumber left, BigNumber right)
            {
                return !(left == right);
            }

            public static bool operator ==(BigNumber left, uint right)
            {
                return left.value == right;
            }

            public static bool operator !=(BigNumber left, uint right)
            {
                return !(left == right);
            }

            public override bool Equals(object obj)
            {
                BigNumber other = obj as BigNumber;
                return !object.ReferenceEquals(other, null) && this == other;
            }

            public override int GetHashCode()
            {
                return this.value.GetHashCode();
            }
        }
    }
}
