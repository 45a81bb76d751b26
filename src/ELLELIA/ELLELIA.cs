/*
 * Uploads a local document to a remote service in two steps and reports progress through an event.
 * UploadDocument reads the whole file and sends the document info synchronously to get a server
 * ID. It then hands the encrypted bytes to UploadDocumentData, which starts an asynchronous send;
 * DocUploaded completes that send on the callback and raises the END or ERROR event. The service
 * proxy is kept in m_ws between the start and the callback, and Notify is the only place where the
 * subscribed handlers are invoked.
 */
#define TRACE
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;

namespace ELLELIA
{
	public delegate void FileTransferEvent(object sender, FileTransferArgs e);

	public class FileTransferArgs : System.EventArgs
	{
	
		public const int EVENT_NONE = 0;
		public const int EVENT_START = 1;
		public const int EVENT_END = 2;
		public const int EVENT_ERROR = 3;
		
		private int m_nEventType = 	EVENT_NONE;	

		private string m_sError = "";
		
		public FileTransferArgs(int nType)
		{
			m_nEventType = nType;
					
		}
		
		public int Type
		{
			get
			{
				return m_nEventType;
			}
			set
			{
				m_nEventType = value;
			}
		}
		
		public string Error
		{
			get
			{
				return m_sError;
			}
			set
			{
				m_sError = value;
			}
		}
	}
 
	public class FileTransfer
	{
		private ELLELIA.FileTransferEvent m_fileTransferEvent = null;
		
		public event ELLELIA.FileTransferEvent FileTransferHandler
		{
			// Synchronized locks on this instance, so handlers added and removed from different
			// threads do not lose a delegate combination.
			[MethodImpl(MethodImplOptions.Synchronized)]
    			add
   			{
    				m_fileTransferEvent += value;
   			}

			[MethodImpl(MethodImplOptions.Synchronized)]
    			remove
			{
    				m_fileTransferEvent -= value;
			}
		}
		
		private IAsyncResult			m_asyncResult = null;
		private	ELLELIA.GalnoVo.Service	m_ws = null;
				
		public FileTransfer()
		{
		}
			
		/// <summary>
		/// On success it returns the server ID (greater than 0) once the data send has only been
		/// started; the end of the upload is reported later by event. It returns -1 when the file
		/// cannot be read, -2 when the server rejects the info or the send cannot start, and -4 on
		/// an exception. It returns 0 when sURL is empty or the server returns 0, and in both cases
		/// no data is sent.
		/// </summary>
		public int UploadDocument(int nUserID, ELLELIA.GalnoVo.DocInfo di, string sURL, out string sError)
		{
			sError = "";
			
			byte [] 	data = null;

			int  nID = 0;
		
			try
			{	
				//
				// read doc file
				//
				if (File.Exists(di.m_sFile) == true)
				{
					FileStream		fs = new FileStream(di.m_sFile, FileMode.Open, FileAccess.Read);
		
					data = new byte[fs.Length];
									
					if (fs.Read(data, 0, (int)fs.Length) < 0)
					{
						sError = "Cannot read file '" + di.m_sName + "'";
						return -1;
					}
					fs.Close();
				}
				else
				{
					sError = "Cannot read file '" + di.m_sName + "'";
					return -1;
				}
				
				//
				// transfer doc info and data
				//
				if (sURL.Length > 0)
				{
					//
					// update document info on the server
					//
					m_ws = new ELLELIA.GalnoVo.Service();

					m_ws.Url = sURL;
					m_ws.Timeout = 120000;
					
					Notify(ELLELIA.FileTransferArgs.EVENT_START, "");

					//
					// set doc info
					//
					nID = m_ws.SetDocumentInfo(di, out sError);
					
					if (nID > 0)
					{
						//
						// set doc data
						//
						UploadDocumentData(nUserID, nID, data, out sError);
	
						// UploadDocumentData reports failure only through sError, so an empty
						// string means the asynchronous send was started.
						if (sError != "")
						{
							Notify(FileTransferArgs.EVENT_ERROR, "Upload Error:" + sError);
							
							return -2;
						}
					}
					else if (nID < 0)
					{
						Notify(FileTransferArgs.EVENT_ERROR, "Upload Error:" + sError);
						
						return -2;
					}
				}
				
				return nID;
			}
			catch(Exception e)
			{
				sError = e.Message;
			
				Notify(FileTransferArgs.EVENT_ERROR, sError);
				
				return -4;
			}
			finally
			{
			}
			
        }

        private void UploadDocumentData(int nUserID, int nDocumentID, byte[] data, out string sError)
        {
            sError = "";
			
 			try
			{
 				Encryption.MyEncryption     me = new Encryption.MyEncryption();

				byte []			encData = me.Encrypt(data, out sError);

 				if (encData == null)
				{
					return;
				}
				// The proxy is passed as the async state, so the callback ends the call on the
				// same proxy even if m_ws has changed by then.
				m_asyncResult = m_ws.BeginSetDocumentDataEx(nUserID, nDocumentID, 
													encData, 
													new AsyncCallback(DocUploaded), m_ws);
				Trace.WriteLine("Started");
           }
			catch(Exception e)
			{
				sError = e.Message;
			}
        }
 

        /// <summary>
        /// Runs on the completion callback rather than the caller's thread, so handlers on
        /// FileTransferHandler must cope with that. A negative result from the service becomes
        /// EVENT_ERROR, and any other result becomes EVENT_END.
        /// </summary>
        private void DocUploaded(IAsyncResult res)
        {
            string  sError = "";
			ELLELIA.GalnoVo.Service		ws = (ELLELIA.GalnoVo.Service)res.AsyncState;
			
			try
			{
				int r = ws.EndSetDocumentDataEx(res, out sError);
				
				Trace.WriteLine("Ended with: " + r.ToString());
				
				if (r < 0)
				{
      	    	    Notify(FileTransferArgs.EVENT_ERROR, sError);
				}
				else
				{
					Notify(FileTransferArgs.EVENT_END, "");
				}
			} 
			catch(Exception e)
			{
				Notify(FileTransferArgs.EVENT_ERROR, e.Message);
			}                	
			finally
			{
				// Clears m_ws only if it still holds this call's proxy, so a proxy set by a later
				// UploadDocument is not discarded.
				System.Threading.Interlocked.CompareExchange(ref m_ws, null, ws);
			}
        }
 
 
        private void Notify(int nEvent, string sText)
        {
			// Without subscribers nothing is raised and the text is dropped.
			if (m_fileTransferEvent != null)
			{
				FileTransferArgs	fta = new FileTransferArgs(nEvent);
				fta.Error = sText;
				
 				m_fileTransferEvent(this, fta);
			}
        }
 	}
 	
	// Class: Constants
	
	public class Constants
	{		
		public const int ACTION_NOTHING = 0;
		public const int ACTION_UPLOAD = 1;
		public const int ACTION_DOWNLOAD = 2;
	}
		
}
