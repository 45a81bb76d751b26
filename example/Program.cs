// Calls the library the way a caller does, against the stand-ins in stubs/
// (start the document service stand-in first; the README's command does both).
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using ELLELIA;
using Encryption;

class Program
{
	static int Main()
	{
		string sError;
		string sDir = Path.Combine(Path.GetTempPath(), "ellelia-example");
		// CreateDirectory does nothing when the folder already exists, so a rerun reuses it and
		// the files written below are overwritten.
		Directory.CreateDirectory(sDir);

		Console.WriteLine(Encryption.Version.Text);

		// MyEncryption: a string and a file
		MyEncryption me = new MyEncryption();
		byte[] enc = me.EncryptString("Hello, protected world", out sError);
		Console.WriteLine("String encrypted to {0} bytes, decrypted: {1}", enc.Length, me.DecryptString(enc, out sError));

		string sPlain = Path.Combine(sDir, "plain.txt");
		File.WriteAllText(sPlain, "A document's text.");
		// Because of the &&, DecryptFile runs only when EncryptFile returned true, and sError
		// holds whatever the last call that ran set.
		bool bOK = me.EncryptFile(sPlain, sPlain + ".enc", out sError) && me.DecryptFile(sPlain + ".enc", sPlain + ".dec", out sError);
		Console.WriteLine("File round trip: {0} '{1}' {2}", bOK, File.ReadAllText(sPlain + ".dec"), sError);

		// Filer: save with a user-specific key, then load it back
		DataSet ds = new DataSet("DocInfo");
		DataTable t = ds.Tables.Add("Doc");
		t.Columns.Add("Name");
		t.Rows.Add("example.doc");

		Filer filer = new Filer();
		filer.DocInfo = ds;
		filer.DocData = Encoding.UTF8.GetBytes("The document's content.");
		string sDoc = Path.Combine(sDir, "example.doc");
		Console.WriteLine("Filer.Save: {0} {1}", filer.Save(sDoc, "domain", "workstation", 7, out sError), sError);

		Filer loaded = new Filer();
		int r = loaded.Load(sDoc, "domain", "workstation", 7, out sError);
		// The domain, workstation and 7 given to Save are passed again to Load and here, and the
		// printed content comes from this decrypt step rather than from Load itself.
		byte[] content = new DocEncryption("domain", "workstation", 7).Decrypt(loaded.DocData, out sError);
		Console.WriteLine("Filer.Load: {0} {1}, doc info '{2}', content '{3}'", r, loaded.Version,
			loaded.DocInfo.Tables["Doc"].Rows[0]["Name"], Encoding.UTF8.GetString(content));
		Console.WriteLine("Filer.EncryptionType: {0} (USK = {1})", loaded.EncryptionType(sDoc), Filer.ENCRYPTION_TYPE_USK);

		// FileTransfer: upload the document to the service
		ManualResetEvent done = new ManualResetEvent(false);
		FileTransfer ft = new FileTransfer();
		// The handler is attached before UploadDocument starts and sets done on either EVENT_END
		// or EVENT_ERROR, and either one ends the wait below.
		ft.FileTransferHandler += delegate(object sender, FileTransferArgs e)
		{
			Console.WriteLine("FileTransfer event: {0} {1}", e.Type, e.Error);
			if (e.Type == FileTransferArgs.EVENT_END || e.Type == FileTransferArgs.EVENT_ERROR)
				done.Set();
		};

		ELLELIA.GalnoVo.DocInfo di = new ELLELIA.GalnoVo.DocInfo();
		di.m_sName = "example.doc";
		di.m_sFile = sDoc;
		di.m_bUSK = true;
		int nID = ft.UploadDocument(7, di, new ELLELIA.GalnoVo.Service().Url, out sError);
		Console.WriteLine("UploadDocument: id {0} {1}", nID, sError);

		// WaitOne returns false if neither event arrives within 30000 ms, which is 30 seconds.
		bool bEnded = done.WaitOne(30000);
		Console.WriteLine(bEnded ? "Upload finished" : "Upload timed out");

		byte[] held = new ELLELIA.GalnoVo.Service().GetDocument(nID, 7, out sError);
		// A null reply prints 0 and false without throwing, because the && checks held before
		// SequenceEqual touches it.
		Console.WriteLine("The service holds {0} bytes, the encrypted document: {1} {2}", held == null ? 0 : held.Length,
			held != null && held.SequenceEqual(me.Encrypt(File.ReadAllBytes(sDoc), out sError)), sError);
		// Exit code 0 needs only bEnded and a positive id, so an upload that ended with
		// EVENT_ERROR inside the wait and got id 5 still returns 0.
		return bEnded && nID > 0 ? 0 : 1;
	}
}
