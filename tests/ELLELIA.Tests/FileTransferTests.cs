using System.Collections.Generic;
using System.IO;
using System.Threading;
using ELLELIA;
using ELLELIA.GalnoVo;
using Encryption;
using Xunit;

// These run against the document service stand-in (stubs/DocService), which the README's test command starts.
public class FileTransferTests
{
	private static List<FileTransferArgs> Upload(DocInfo di, string sURL, out int nID, out string sError)
	{
		List<FileTransferArgs> events = new List<FileTransferArgs>();
		ManualResetEvent done = new ManualResetEvent(false);
		FileTransfer ft = new FileTransfer();
		ft.FileTransferHandler += delegate(object sender, FileTransferArgs e)
		{
			events.Add(e);
			if (e.Type != FileTransferArgs.EVENT_START)
				done.Set();
		};
		nID = ft.UploadDocument(5, di, sURL, out sError);
		done.WaitOne(30000);
		return events;
	}

	private static DocInfo NewDocInfo(string sName, byte[] data)
	{
		DocInfo di = new DocInfo();
		di.m_sName = sName;
		di.m_sFile = Path.GetTempFileName();
		File.WriteAllBytes(di.m_sFile, data);
		return di;
	}

	[Fact]
	public void UploadDocumentSendsTheEncryptedFile()
	{
		int nID;
		string sError;
		byte[] data = { 10, 20, 30, 40 };
		Service ws = new Service();

		List<FileTransferArgs> events = Upload(NewDocInfo("upload.doc", data), ws.Url, out nID, out sError);

		Assert.True(nID > 0, sError);
		Assert.Equal(new[] { FileTransferArgs.EVENT_START, FileTransferArgs.EVENT_END }, events.ConvertAll(e => e.Type));
		Assert.Equal("upload.doc", ws.GetDocumentInfo(nID, out sError).m_sName);
		Assert.Equal(new MyEncryption().Encrypt(data, out sError), ws.GetDocument(nID, 5, out sError));
	}

	[Fact]
	public void UploadDocumentReportsErrors()
	{
		int nID;
		string sError;

		List<FileTransferArgs> events = Upload(NewDocInfo("", new byte[] { 1 }), new Service().Url, out nID, out sError);
		Assert.Equal(-2, nID);
		Assert.Equal(FileTransferArgs.EVENT_ERROR, events[1].Type);
		Assert.Equal("Upload Error:No document name", events[1].Error);

		events = Upload(NewDocInfo("upload.doc", new byte[] { 1 }), "http://localhost:1/Service.asmx", out nID, out sError);
		Assert.Equal(-4, nID);
		Assert.Equal(FileTransferArgs.EVENT_ERROR, events[1].Type);
		Assert.NotEqual("", events[1].Error);
	}

	[Fact]
	public void AsyncOperationRaisesItsCompletedEvent()
	{
		Service ws = new Service();
		List<GetDocumentInfoCompletedEventArgs> results = new List<GetDocumentInfoCompletedEventArgs>();
		ManualResetEvent done = new ManualResetEvent(false);
		ws.GetDocumentInfoCompleted += delegate(object sender, GetDocumentInfoCompletedEventArgs e)
		{
			results.Add(e);
			done.Set();
		};
		SynchronizationContext.SetSynchronizationContext(null);

		DocInfo di = new DocInfo();
		di.m_sName = "async.doc";
		string sError;
		int nID = ws.SetDocumentInfo(di, out sError);

		ws.GetDocumentInfoAsync(nID);
		Assert.True(done.WaitOne(30000));
		Assert.Equal("async.doc", results[0].Result.m_sName);
		Assert.Equal(nID, results[0].Result.m_nID);
	}
}
