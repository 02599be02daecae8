// Stand-in for the Infor hashing library (Infor.Security.Cryptography): hashes through System.Security.Cryptography.
using System;
using System.Security.Cryptography;
using System.Text;

namespace Infor.Security.Cryptography.HashAlgorithms
{
	/// <summary>
	/// MD5, through System.Security.Cryptography.MD5.
	/// </summary>
	public sealed class Md5Hash : HashAlgorithm
	{
		private readonly MD5 m_md5 = MD5.Create();

		public override void Initialize()
		{
			m_md5.Initialize();
		}

		protected override void HashCore(byte[] array, int start, int size)
		{
			m_md5.TransformBlock(array, start, size, null, 0);
		}

		protected override byte[] HashFinal()
		{
			m_md5.TransformFinalBlock(new byte[0], 0, 0);
			return m_md5.Hash;
		}
	}
}

namespace Infor.Security.Cryptography
{
	/// <summary>
	/// Makes and checks the hash of a text with the algorithm T, as lower-case hexadecimal.
	/// </summary>
	public class HashManager<T> where T : HashAlgorithm, new()
	{
		public string Generate(string input)
		{
			using (T algorithm = new T())
			{
				byte[] hash = algorithm.ComputeHash(Encoding.UTF8.GetBytes(input));
				return BitConverter.ToString(hash).Replace("-", "").ToLowerInvariant();
			}
		}

		public bool Verify(string input, string hash)
		{
			return string.Equals(Generate(input), hash, StringComparison.OrdinalIgnoreCase);
		}
	}
}
