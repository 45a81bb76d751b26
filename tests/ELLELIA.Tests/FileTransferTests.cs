/*
 * Integration tests for FileTransfer uploads and the Service proxy. They check upload events, the
 * encrypted copy the service stores, the negative ids and error texts of failed uploads, and the
 * async completed event. Upload sends every document through one FileTransfer and collects the
 * events it raises.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using ELLELIA;
using ELLELIA.GalnoVo;
using Encryption;
using Xunit;

// These run against the document service stand-in (stubs/DocService), which the README's test command starts.
public class FileTransferTests
{
	// uploads the documents one after another on one FileTransfer and waits for each one's last event
	private static List<FileTransferArgs> Upload(string sURL, out int nID, out string sError, params DocInfo[] docs)
	{
		List<FileTransferArgs> events = new List<FileTransferArgs>();
		CountdownEvent done = new CountdownEvent(docs.Length);
		FileTransfer ft = new FileTransfer();
		ft.FileTransferHandler += delegate(object sender, FileTransferArgs e)
		{
			// The uploads overlap, so events may come from several threads, hence the lock around
			// the shared list.
			lock (events)
				events.Add(e);
			// Only events other than EVENT_START count down, so the count of docs.Length assumes
			// exactly one end or error event per document. Wait returns after 30 seconds whether
			// or not the count reached zero.
			if (e.Type != FileTransferArgs.EVENT_START)
				done.Signal();
		};
		nID = 0;
		sError = "";
		foreach (DocInfo di in docs)
			nID = ft.UploadDocument(5, di, sURL, out sError);
		done.Wait(30000);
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
		DocInfo first = NewDocInfo("first.doc", new byte[] { 1 });

		// the second upload starts while the first one's data is still under way
		List<FileTransferArgs> events = Upload(ws.Url, out nID, out sError, first, NewDocInfo("upload.doc", data));

		Assert.True(nID > 0, sError);
		// The two uploads' events interleave, so only the sorted types are compared. The expected
		// order holds only if EVENT_START sorts below EVENT_END.
		Assert.Equal(new[] { FileTransferArgs.EVENT_START, FileTransferArgs.EVENT_START, FileTransferArgs.EVENT_END,
			FileTransferArgs.EVENT_END }, events.ConvertAll(e => e.Type).OrderBy(t => t));
		Assert.Equal("upload.doc", ws.GetDocumentInfo(nID, out sError).m_sName);
		// nID belongs to the second upload, whose stored data must equal MyEncryption's encryption
		// of the plain bytes.
		Assert.Equal(new MyEncryption().Encrypt(data, out sError), ws.GetDocument(nID, 5, out sError));
		File.WriteAllBytes(first.m_sFile, data); // the upload has let go of its file
	}

	[Fact]
	public void UploadDocumentReportsErrors()
	{
		int nID;
		string sError;

		List<FileTransferArgs> events = Upload(new Service().Url, out nID, out sError, NewDocInfo("", new byte[] { 1 }));
		Assert.Equal(-2, nID);
		Assert.Equal(FileTransferArgs.EVENT_ERROR, events[1].Type);
		Assert.Equal("Upload Error:No document name", events[1].Error);

		events = Upload("http://localhost:1/Service.asmx", out nID, out sError, NewDocInfo("upload.doc", new byte[] { 1 }));
		// Nothing answers on port 1, so the connection fails and UploadDocument returns -4.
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
		// Clearing the context lets the completed event run on another thread rather than being
		// posted to a context, while this thread blocks in WaitOne below.
		SynchronizationContext.SetSynchronizationContext(null);

		DocInfo di = new DocInfo();
		di.m_sName = "async.doc";
		string sError;
		// A document with only a name gets a fresh id, which the async result must echo back.
		int nID = ws.SetDocumentInfo(di, out sError);

		ws.GetDocumentInfoAsync(nID);
		Assert.True(done.WaitOne(30000));
		Assert.Equal("async.doc", results[0].Result.m_sName);
		Assert.Equal(nID, results[0].Result.m_nID);
	}
}
