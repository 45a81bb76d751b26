/*
 * Unit tests for the encryption classes. MyEncryption must round-trip bytes, strings and files,
 * and its Decrypt must still open data made by EncryptUSK. DocEncryption output must open only for
 * the same domain, station and user. NewEncryption must work only once it has two 16-byte hardware
 * keys.
 */
using System.IO;
using System.Text;
using Encryption;
using Xunit;

public class EncryptionTests
{
	[Fact]
	public void MyEncryptionRoundTripsBytesStringsAndFiles()
	{
		string sError;
		MyEncryption me = new MyEncryption();
		byte[] data = Encoding.ASCII.GetBytes("plain document bytes");

		byte[] enc = me.Encrypt(data, out sError);
		Assert.NotEqual(data, enc);
		Assert.Equal(data, me.Decrypt(enc, out sError));
		Assert.Equal("text", me.DecryptString(me.EncryptString("text", out sError), out sError));

		string sFile = Path.GetTempFileName();
		File.WriteAllBytes(sFile, data);
		Assert.True(me.EncryptFile(sFile, sFile + ".enc", out sError), sError);
		// The encrypted file must equal the in-memory result for the same bytes, so MyEncryption
		// gives the same output every time and the file methods add nothing around the data.
		Assert.Equal(enc, File.ReadAllBytes(sFile + ".enc"));
		Assert.True(me.DecryptFile(sFile + ".enc", sFile + ".dec", out sError), sError);
		Assert.Equal(data, File.ReadAllBytes(sFile + ".dec"));
	}

	[Fact]
	public void DecryptFallsBackToTheOldKeys()
	{
		string sError;
		MyEncryption me = new MyEncryption();
		byte[] data = { 1, 2, 3, 4 };

		byte[] old = me.EncryptUSK(data, out sError);
		// EncryptUSK output differs from Encrypt's, yet Decrypt below still restores it, so
		// Decrypt must accept both keys.
		Assert.NotEqual(me.Encrypt(data, out sError), old);
		Assert.Equal(data, me.Decrypt(old, out sError));
	}

	[Fact]
	public void DocEncryptionKeysBelongToOneUser()
	{
		string sError;
		byte[] enc = new DocEncryption("domain", "station", 1).EncryptString("for user 1", out sError);

		Assert.Equal("for user 1", new DocEncryption("domain", "station", 1).DecryptString(enc, out sError));
		// Changing only the user number gives null and the refusal message; a different domain, or
		// plain MyEncryption, also gives null.
		Assert.Null(new DocEncryption("domain", "station", 2).Decrypt(enc, out sError));
		Assert.StartsWith("You are not allowed to open this document!", sError);
		Assert.Null(new DocEncryption("other", "station", 1).Decrypt(enc, out sError));
		Assert.Null(new MyEncryption().Decrypt(enc, out sError));
	}

	[Fact]
	public void NewEncryptionNeedsBothHardwareKeys()
	{
		string sError;
		byte[] hckd = new byte[16], hcks = new byte[16];
		hcks[0] = 9;

		// GenerateKey refuses a 15-byte second key, and an instance without keys encrypts nothing.
		Assert.False(new NewEncryption().GenerateKey(hckd, new byte[15]));
		Assert.Null(new NewEncryption().Encrypt(new byte[] { 1 }, out sError));

		byte[] enc = new NewEncryption(hckd, hcks).Encrypt(new byte[] { 1, 2 }, out sError);
		Assert.Equal(new byte[] { 1, 2 }, new NewEncryption(hckd, hcks).Decrypt(enc, out sError));
		// The two keys swapped must not decrypt, so their order matters.
		Assert.Null(new NewEncryption(hcks, hckd).Decrypt(enc, out sError));

		NewEncryption later = new NewEncryption();
		Assert.True(later.GenerateKey(hckd, hcks));
		// Keys given later through GenerateKey must give byte-for-byte the same output as keys
		// given to the constructor.
		Assert.Equal(enc, later.Encrypt(new byte[] { 1, 2 }, out sError));
	}

	[Fact]
	public void VersionShowsTheKeyLibrarysVersion()
	{
		Assert.Equal("ELLELIA version: 1.01\r\nZGB version: 100", Version.Text);
	}
}
