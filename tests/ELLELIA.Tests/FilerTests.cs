/*
 * Tests for saving and loading with Filer. They cover which key Save uses for the document data
 * depending on the user number and hardware key, and what Load returns for right and wrong
 * credentials. They also cover header-only reads and the codes for files that are not documents.
 * NewDocument builds the smallest document these tests need: one Doc row named report, with the
 * plain content as DocData.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using ELLELIA;
using Encryption;
using Xunit;

public class FilerTests
{
	private static readonly byte[] Content = Encoding.UTF8.GetBytes("the document's content");

	private static Filer NewDocument()
	{
		DataSet ds = new DataSet("DocInfo");
		ds.Tables.Add("Doc").Columns.Add("Name");
		ds.Tables["Doc"].Rows.Add("report");

		Filer filer = new Filer();
		filer.DocInfo = ds;
		filer.DocData = Content;
		return filer;
	}

	private static string DocName(Filer filer)
	{
		return (string)filer.DocInfo.Tables["Doc"].Rows[0]["Name"];
	}

	[Fact]
	public void SaveAndLoadWithAUserSpecificKey()
	{
		string sError, sFile = Path.GetTempFileName();
		Assert.True(NewDocument().Save(sFile, "domain", "station", 7, out sError), sError);

		Filer loaded = new Filer();
		// Load returns the data still encrypted for user 7, so the test decrypts it with the
		// matching DocEncryption.
		Assert.Equal(Filer.FILER_OK, loaded.Load(sFile, "domain", "station", 7, out sError));
		Assert.Equal("report", DocName(loaded));
		Assert.Equal(Content, new DocEncryption("domain", "station", 7).Decrypt(loaded.DocData, out sError));
		Assert.Equal(Filer.ENCRYPTION_TYPE_USK, loaded.EncryptionType(sFile));

		// Empty credentials give FILER_ENC_CODE_ERROR, while another user of the same domain and
		// station gives FILER_DECRYPTION_ERROR.
		Assert.Equal(Filer.FILER_ENC_CODE_ERROR, new Filer().Load(sFile, "", "", 0, out sError));
		Assert.Equal("Unable to decrypt!", sError);
		Assert.Equal(Filer.FILER_DECRYPTION_ERROR, new Filer().Load(sFile, "domain", "station", 8, out sError));
	}

	[Fact]
	public void SaveRecodesHardwareKeyDataForTheUser()
	{
		string sError, sFile = Path.GetTempFileName();
		byte[] hckd = new byte[16], hcks = new byte[16];
		for (int i = 0; i < 16; i++)
		{
			hckd[i] = (byte)i;
			hcks[i] = (byte)(100 + i);
		}

		Filer filer = NewDocument();
		// The data comes encrypted with both hardware keys, and AdditionalInfo holds the first key
		// in bytes 1 to 16.
		filer.DocData = new NewEncryption(hckd, hcks).Encrypt(Content, out sError);
		filer.AdditionalInfo = new byte[128];
		hckd.CopyTo(filer.AdditionalInfo, 1);
		// Given the second key, Save must re-encrypt the data for user 7 and zero that copy of the
		// first key, both in memory and in the file.
		Assert.True(filer.Save(sFile, "domain", "station", 7, hcks, out sError), sError);
		Assert.Equal(new byte[16], filer.AdditionalInfo.Skip(1).Take(16));

		Filer loaded = new Filer();
		Assert.Equal(Filer.FILER_OK, loaded.Load(sFile, "domain", "station", 7, out sError));
		Assert.Equal(Content, new DocEncryption("domain", "station", 7).Decrypt(loaded.DocData, out sError));
		Assert.Equal(new byte[16], loaded.AdditionalInfo.Skip(1).Take(16));

		byte[] saved = File.ReadAllBytes(sFile);
		filer.DocData = Content;
		// Plain data does not decrypt with the hardware keys, so Save must fail and leave the file
		// as it was.
		Assert.False(filer.Save(sFile, "domain", "station", 7, hcks, out sError));
		Assert.Equal(saved, File.ReadAllBytes(sFile));
	}

	[Fact]
	public void SaveWithoutAUserKeepsTheDataForAnyReader()
	{
		string sError, sFile = Path.GetTempFileName();
		// With user 0 the file is of type HCK, and any credentials load the plain content back.
		Assert.True(NewDocument().Save(sFile, "domain", "station", 0, out sError), sError);

		Filer loaded = new Filer();
		Assert.Equal(Filer.ENCRYPTION_TYPE_HCK, loaded.EncryptionType(sFile));
		Assert.Equal(Filer.FILER_OK, loaded.Load(sFile, "other", "user", 3, out sError));
		Assert.Equal("report", DocName(loaded));
		Assert.Equal(Content, loaded.DocData);
	}

	[Fact]
	public void LoadReadsTheHeaderOnly()
	{
		string sError, sFile = Path.GetTempFileName();
		Assert.True(NewDocument().Save(sFile, "domain", "station", 7, out sError), sError);

		Filer loaded = new Filer();
		// READ_HEADER_ONLY fills DocInfo but leaves DocData null.
		Assert.Equal(Filer.FILER_OK, loaded.Load(sFile, "domain", "station", 7, Filer.READ_HEADER_ONLY, out sError));
		Assert.Equal("report", DocName(loaded));
		Assert.Null(loaded.DocData);
	}

	[Fact]
	public void RejectsWhatIsNotADocument()
	{
		string sError, sFile = Path.GetTempFileName();
		File.WriteAllBytes(sFile, new byte[200]);

		// Load reports 200 zero bytes as the wrong format, and a path that doesn't exist as
		// FILER_OPEN_ERROR.
		Assert.Equal(Filer.FILER_WRONG_FILE_FORMAT, new Filer().Load(sFile, "", "", 0, out sError));
		Assert.Equal("Wrong data format!", sError);
		Assert.Equal(Filer.ENCRYPTION_TYPE_WRONG_FILE, new Filer().EncryptionType(sFile));
		Assert.Equal(Filer.FILER_OPEN_ERROR, new Filer().Load(sFile + ".missing", "", "", 0, out sError));

		File.WriteAllBytes(sFile, new byte[10]);
		// A 10-byte file gives ENCRYPTION_TYPE_ERROR, not ENCRYPTION_TYPE_WRONG_FILE.
		Assert.Equal(Filer.ENCRYPTION_TYPE_ERROR, new Filer().EncryptionType(sFile));

		Filer empty = new Filer();
		empty.DocData = Content;
		// DocData alone is not enough: Save needs DocInfo as well.
		Assert.False(empty.Save(sFile, "", "", 0, out sError));
		Assert.Equal("Nothing to save!", sError);
	}
}
