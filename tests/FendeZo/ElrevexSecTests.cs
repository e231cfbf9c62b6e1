using System;
using System.IO;
using FendeZo;
using Xunit;

namespace Tests.FendeZo
{
	public class ElrevexSecTests
	{
		[Fact]
		public void EncryptThenDecryptGivesTheSameBytes()
		{
			string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			byte[] plain = new byte[5000];
			// A fixed seed makes the 5000 plain bytes the same on every run.
			new Random(7).NextBytes(plain);
			string input = Path.Combine(dir, "plain.bin"), crypt = Path.Combine(dir, "crypt.bin"), back = Path.Combine(dir, "back.bin");
			File.WriteAllBytes(input, plain);

			try
			{
				var sec = new ElrevexSec();
				sec.EncryptFile(input, crypt);
				sec.DecryptFile(crypt, back);

				// The encrypted file must differ from the plain bytes, and decrypting it must give
				// them back exactly.
				Assert.NotEqual(plain, File.ReadAllBytes(crypt));
				Assert.Equal(plain, File.ReadAllBytes(back));
			}
			finally { Directory.Delete(dir, true); }
		}

		[Fact]
		public void MissingInputFileIsReported()
		{
			string dir = Path.GetTempPath(), output = Path.Combine(dir, Guid.NewGuid() + ".out");
			// File.Delete does not throw for a missing file, so the cleanup holds whether or not
			// an output was created.
			try { Assert.Throws<FileNotFoundException>(() => new ElrevexSec().EncryptFile(Path.Combine(dir, Guid.NewGuid() + ".missing"), output)); }
			finally { File.Delete(output); }
		}
	}
}
