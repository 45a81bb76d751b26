/*
 * Reads and writes a document container file. The file holds an eight-byte identifier, two Int32
 * version fields and a 128-byte additional-info block, then a length-prefixed encrypted DataSet of
 * document info and a length-prefixed block of document data. Byte 0 of the additional-info block
 * selects the key scheme: 0x00 means the keys of MyEncryption, and 0x01 means DocEncryption keys
 * derived from sD, sW and the user ID. Save encodes the DataSet and, for user-specific saving,
 * encrypts or re-encrypts the document data before writing; Load reverses this, and EncryptionType
 * looks only at the header. DocInfo, DocData and AdditionalInfo carry the state between these
 * calls.
 */
#define TRACE
using System;
using System.IO;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;
using System.Diagnostics;
using Encryption;

namespace ELLELIA
{
	public class Filer
	{
		/// <summary>
		/// Status codes returned by Load: the error codes are negative and FILER_OK is 0.
		/// </summary>
		public static int	FILER_WRONG_FILE_FORMAT		= -10;	//
		public static int	FILER_DECRYPTION_ERROR		= -20;	//
		public static int	FILER_ENC_CODE_ERROR		= -25;	//
		public static int	FILER_DOC_INFO_MISSING		= -30;	// 
		public static int	FILER_DOC_DATA_MISSING		= -40;	// 
		public static int	FILER_OPEN_ERROR			= -50;	// 
		
		public static int	FILER_OK					=   0;	// 
		
		// types of read operation
		public static int	READ_HEADER_ONLY			=  10;	
		/// <summary>
		/// READ_HEADER_AND_DOC_DATA keeps the doc data as stored; only
		/// READ_HEADER_AND_DECRYPT_DOC_DATA lets Load decrypt it.
		/// </summary>
		public static int	READ_HEADER_AND_DOC_DATA	=  20;	
		public static int	READ_HEADER_AND_DECRYPT_DOC_DATA	=  30;	
		
		
		private DataSet		m_dsDocInfo = null;
		private byte []		m_docData = null;
		/// <summary>
		/// Holds the 128-byte block written after the version fields. Byte 0 is the key-scheme
		/// flag, and when Save gets binHCKS, bytes 1..16 must already hold the key that Save moves
		/// out before writing.
		/// </summary>
		private byte []		m_addInfo = null;

		private int			m_nVersionMajor = 1;
		private int			m_nVersionMinor = 0;
		/// <summary>
		/// Byte sum of the encrypted doc info, set by both Save and Load through CalcHash.
		/// </summary>
		private	int			m_nHashCode = 0;

		/// <summary>
		/// Results of EncryptionType.
		/// </summary>
		public static int	ENCRYPTION_TYPE_USK			=   1;	//
		public static int	ENCRYPTION_TYPE_HCK			=   2;	//
		public static int	ENCRYPTION_TYPE_WRONG_FILE	=  -1;	//
		public static int	ENCRYPTION_TYPE_ERROR		=  -2;	//
		
				
		public byte [] DocData
		{
    		get
			{
				return m_docData;
			}
			set
			{
    			m_docData = value; 
			}
		}
		
		public DataSet DocInfo
		{
    		get
			{
				return m_dsDocInfo;
			}
			set
			{
    			m_dsDocInfo = value; 
			}
		}

		public int HashCode
		{
    		get
			{
				return m_nHashCode;
			}
		}
		      
		public byte [] AdditionalInfo
		{
    		get
			{
				return m_addInfo;
			}
			set
			{
    			m_addInfo = value; 
			}
		}

		public int VersionMajor
		{
    		get
			{
				return m_nVersionMajor;
			}
		}

		public int VersionMinor
		{
    		get
			{
				return m_nVersionMinor;
			}
		}

		public string Version
		{
			get
			{
				// The minor number is padded to three digits: 1 and 0 give "Version 1.000", and 1
				// and 12 give "Version 1.012".
				return string.Format("Version {0}.{1,3:000}", m_nVersionMajor, m_nVersionMinor);
			}
		}
		
		public Filer()
        {
        }
        
        // 
        // re-encrypt encrypted file using new user specific encryption keys
        //
        private bool Recode(byte [] binHCKD, byte [] binHCKS, string sD, string sW, int nUserID, out string sError)
        {
			// Decrypts m_docData with a NewEncryption key built from the first 16 bytes of binHCKD
			// followed by the first 16 of binHCKS. It then encrypts the plain bytes with the
			// DocEncryption keys for sD, sW and nUserID. On success m_docData holds the new
			// ciphertext; on failure false is returned and m_docData keeps or regains its old
			// bytes.
			sError = "";

			try
			{
				//
				// create encryption pair using hardware cipher key
				//
				NewEncryption		ne = new NewEncryption(binHCKD, binHCKS);

				//
				// decrypt data
				//
				byte []		docDataPlain = ne.Decrypt(m_docData, out sError);

				if (docDataPlain == null)
				{
					return false;
				}

				//
				// encrypt data
				//
				byte []		docDataHCK = m_docData;
				// The old ciphertext is held only in docDataHCK while the new one is built, so the
				// field can be restored if encryption fails.
				m_docData = null;
				GC.Collect();
				
				m_docData = EncryptData(docDataPlain, sD, sW, nUserID, out sError);

				if (m_docData == null)
				{
					m_docData = docDataHCK;
					return false;
				}
        		
				return true;
			}
			catch(Exception e)
			{
				sError = e.Message;
				return false;
			}
			finally
			{
			}
		}
		
		/// <summary>
		/// Both short overloads encrypt the doc data when nUserID is not zero. This overload passes
		/// a key for re-encryption, and the next one passes none.
		/// </summary>
		public bool Save(string sFile, string sD, string sW, int nUserID, byte [] binHCKS, out string sError)
		{
			sError = "";
			
			return Save(sFile, sD, sW, nUserID, true, binHCKS, out sError);
		}

		public bool Save(string sFile, string sD, string sW, int nUserID, out string sError)
		{
			sError = "";
			
			return Save(sFile, sD, sW, nUserID, true, null, out sError);
		}
		
		/// <summary>
		/// Returns false with sError set when DocInfo or DocData is missing or any step fails. A
		/// failure before the file is opened leaves an existing file untouched, while a failure
		/// after opening leaves it truncated or partly written. m_addInfo is changed in place.
		/// </summary>
		public bool Save(string sFile, string sD, string sW, int nUserID, bool bEncryptDocData, byte [] binHCKS, out string sError)
		{
			sError = "";
			
			if (m_dsDocInfo == null || m_docData == null)
			{
				sError = "Nothing to save!";
				return false;
			}
			
			Trace.WriteLine("ELLELIA.Filer.Save - " + nUserID.ToString());

			FileStream  fs = null;
			
			BinaryWriter      bw = null;
			
			byte []		binHardwareCipherKeyServer = null;
			
			try
			{
				// A missing or short block is replaced by 128 bytes of 0x99, so the fixed-size
				// write below always has 128 bytes; a longer block is written only up to its first
				// 128 bytes.
				if (m_addInfo == null || m_addInfo.Length < 128)
				{
					m_addInfo = new byte[128];
					for(int i = 0; i < 128; i++)
					{
						m_addInfo[i] = 0x99;
					}
				}
				
				
				//
				// note for encryption type in binary header
				//
				if (nUserID != 0)
					m_addInfo[0] = 0x01;  // user-specific encryption
				else
					m_addInfo[0] = 0x00;  // unencrypted or user-independent encryption

				if (m_addInfo[0] == 0x00)
				{
					Trace.WriteLine("ELLELIA:Filer - Saving HCK!");
				}
				else
				{
					Trace.WriteLine("ELLELIA:Filer - Saving USK!");
				}
				//
				// create document info as a byte array
				//
				Byte []	docInfo = EncodeDataSet(m_dsDocInfo, sD, sW, nUserID, out sError);

				// The number suffix on sError tells which step failed: 1 for the doc info, 2 for
				// re-encryption.
				if (docInfo == null)
				{
					sError = sError + " 1";
					return false;
				}
				//
				// calculate hash code for doc info
				//
				m_nHashCode = CalcHash(docInfo);

				// binary header + encrypted doc data
			
				Byte []	data_final = null;
							
				// Doc data is transformed only for a non-zero user with bEncryptDocData set;
				// otherwise DocData is written as it is, in whatever form it holds.
				if (nUserID != 0 && bEncryptDocData == true)
				{
					//
					// if the document is not encrypted using user-specific encryption keys
					// then perform re-encryption of the data
					//
					if (binHCKS == null)
					{
						//
						// hardware cipher keys NOT obtained from remote server
						// 
						data_final = EncryptData(m_docData, sD, sW, nUserID, out sError);
					}
					else
					{
						//
						// hardware cipher keys obtained from remote server
						//
						binHardwareCipherKeyServer = new byte[16];

						//
						// hardware cipher key is stored in bytes 1..16 of
						// additional binary file
						//
						for (int i = 0; i < 16; i++)
						{
							// The key is zeroed before Recode runs, so the header saved on success
							// has zeros at bytes 1..16.
							binHardwareCipherKeyServer[i] = m_addInfo[i + 1];
							//
							// zero out hardware cipher key
							//
							m_addInfo[i + 1] = 0;
						}
						
						if (Recode(binHardwareCipherKeyServer, binHCKS, sD, sW, nUserID, out sError) == false)
						{
							binHardwareCipherKeyServer.CopyTo(m_addInfo, 1);	// keep the key for a retry
							sError = sError + " 2";
							return false;
						}
						// Recode has replaced m_docData with the user-key ciphertext, so the
						// object keeps that form after saving; the path without binHCKS leaves
						// m_docData unchanged.
						data_final = m_docData;
					}
					
							
					// EncryptData returns null on failure, with sError already set.
					if (data_final == null)
						return false;
				}
				else
				{
					data_final = m_docData;
				}
				
				// FileMode.Create truncates an existing file, so a failure during the writes below
				// leaves a partial file.
				fs = new FileStream(sFile, FileMode.Create, FileAccess.Write);           

				bw = new BinaryWriter(fs);            

				// header
                // ident
                Byte [] 	bIdent = {0x44, 0x52, 0x55, 0x4D, 0x4C, 0x49, 0x4E, 0x20}; // 'CYRINEX'
       			// Eight fixed identifier bytes that Load and EncryptionType compare byte by byte.
       			bw.Write(bIdent, 0, 8);

				// version
				bw.Write(m_nVersionMajor);
				// BinaryWriter writes each Int32 as 4 little-endian bytes, so the identifier plus
				// the two version fields put additional-info byte 0 at file offset 16.
				bw.Write(m_nVersionMinor);

				//
				// save additional info
				//
				bw.Write(m_addInfo, 0, 128);
				
				//
				// save doc. info
				//
				bw.Write(docInfo.Length);		// int
				// The length prefix goes first, so Load can allocate exactly nDocInfoLength bytes
				// before reading.
				bw.Write(docInfo);
				docInfo = null;    

				GC.Collect();
				//
				// save doc data
				//
				bw.Write(data_final.Length);	//int
				bw.Write(data_final);
								
				return true;
			}
			catch(Exception e)
			{
				sError = e.Message;
				return false;
			}
			finally
			{
				if (bw != null)
				{
					bw.Close();				
				}
				
				if (fs != null)
				{
					fs.Close();
				}
			}
		}

		/// <summary>
		/// A plain byte sum, not a cryptographic hash: {1, 2, 255} gives 258, an empty array gives
		/// 0 and null gives -1.
		/// </summary>
		private int CalcHash(byte [] data)
		{
			if (data == null)
				return -1;
				
			int			n = 0;
			
			for (int i = 0; i < data.Length; i++)
			{
				n += data[i];
			}
			return n;
		}
			
		//--------------------------------------------------------------
		//
		//						ENCRYPTION
		//
		private byte [] EncryptData(byte [] docData, string sD, string sW, int nUserID, out string sError)
		{
			sError = "";

			try
			{
				//
				// create encryption object with user-specific encryption keys
				//
				DocEncryption			enc = new DocEncryption(sD, sW, nUserID);

				//
				// encrypt user's document 
				//
				return enc.Encrypt(docData, out sError);
			}
			catch(Exception e)
			{
				sError = e.Message;
				return null;
			}
			finally
			{
			}
		}

		/// <summary>
		/// Serializes the DataSet with BinaryFormatter and encrypts the result with the same key
		/// choice that Decrypt uses in Load: MyEncryption for user 0, DocEncryption otherwise.
		/// </summary>
		private byte [] EncodeDataSet(DataSet ds, string sD, string sW, int nUserID, out string sError)
		{
			sError = "";

            MemoryStream            ms = null;
			
            BinaryFormatter      bf = null;
                        
            try
            {    //
                // convert dataset into byte array
                //
                ms = new MemoryStream();

                bf = new BinaryFormatter();

                bf.Serialize(ms, ds);
				
				byte []					encData = null;

				if (nUserID == 0)
				{
					//
					// standard encryption of document info
					//
					MyEncryption			enc = new MyEncryption();
					encData = enc.Encrypt(ms.ToArray(), out sError);
				}
				else
				{
					//
					// encryption of document info with user specific encryption keys
					//
					DocEncryption			enc = new DocEncryption(sD, sW, nUserID);
					encData = enc.Encrypt(ms.ToArray(), out sError);
				}
               return encData;
			}
			catch(Exception e)
			{
				// The arrow marks exception text raised while serializing or encrypting, as
				// distinct from an error message returned by Encrypt with a null result.
				sError = "->" + e.Message;
				return null;
			}
			finally
			{
				if (ms != null)
				{
        	  	  ms.Close();
				}
			}
		}


		public int Load(string sFile, string sD, string sW, int nUserID, out string sError)
		{
			sError = "";
			
			// Reads the header, doc info and doc data, and may decrypt the doc data.
			return Load(sFile, sD, sW, nUserID, READ_HEADER_AND_DECRYPT_DOC_DATA, out sError);
		}
		
		/// <summary>
		/// Returns FILER_OK or one of the negative FILER_ codes, and an exception gives
		/// FILER_OPEN_ERROR. The finally block closes the reader and stream on every path.
		/// </summary>
		public int Load(string sFile, string sD, string sW, int nUserID, int nReadType, out string sError)
		{
			sError = "";

			FileStream  fs = null;
			
			BinaryReader      br = null;

            try
            {
                fs = new FileStream(sFile, FileMode.Open, FileAccess.Read);
                
                br = new BinaryReader(fs);

				//
				// check ident
				//
				m_addInfo = new byte [128];

                // The first 8 bytes are read into m_addInfo only to check the identifier; the
                // later 128-byte read overwrites them.
                br.Read(m_addInfo, 0, 8);
 
 				if (m_addInfo[0] != 0x44 || // 'CYRINEX'
 						m_addInfo[1] != 0x52 || 
 						m_addInfo[2] != 0x55 || 
 						m_addInfo[3] != 0x4D || 
 						m_addInfo[4] != 0x4C || 
 						m_addInfo[5] != 0x49 || 
 						m_addInfo[6] != 0x4E || 
 						m_addInfo[7] != 0x20)
				{
                	sError = "Wrong data format!";
                	return FILER_WRONG_FILE_FORMAT; // CYRINEX
				}

				//
				// get version info
				//
                int		nVerMajor = br.ReadInt32();
                int		nVerMinor = br.ReadInt32();

                //
				// additional info
				//
                br.Read(m_addInfo, 0, 128);
                
                //
                // is this document user-specific encrypted?
                // if so, it cannot be decrypted if we don't have a user profile...
                //
                if (m_addInfo[0] == 0x01 && nUserID == 0)
                {
                	sError = "Unable to decrypt!";
                	return FILER_ENC_CODE_ERROR;
                }

				//
				// user-independent encryption
				//
				if (m_addInfo[0] == 0x00)
				{
					// Flag 0x00 forces the MyEncryption path in Decrypt whatever credentials were
					// passed; any other flag value keeps the credentials.
					sD = "";
					sW = "";
					nUserID = 0;
				}
												
                //
                // doc info
                //
				int		nDocInfoLength = br.ReadInt32();				
				// A negative length makes this allocation throw, which ends in FILER_OPEN_ERROR.
				byte []	docInfo = new byte[nDocInfoLength];
				// Only a count of zero is treated as missing, so a read of fewer bytes than
				// nDocInfoLength still goes on to decryption.
				if (br.Read(docInfo, 0, nDocInfoLength) == 0)
                {
                	sError = "No document information!";
                	return FILER_DOC_INFO_MISSING;
				}
				
				//
				// hash code
				//
				m_nHashCode = CalcHash(docInfo);
				
				//
				// decrypt doc info
				//	
				byte []		docInfoPlain = Decrypt(docInfo, sD, sW, nUserID, out sError);
				
				// The first attempt uses the credentials chosen above. The retry with user 0
				// happens only when the major version field equals 0x11223344; any other value
				// fails at once with the first attempt's error.
				if (docInfoPlain == null)
				{
					if (nVerMajor == 0x11223344)
					{
						//
						// version 1 - try to decrypt document using HCK only; user-independent encryption
						//
						string		sErrLocal = "";
						
						docInfoPlain = Decrypt(docInfo, "", "", 0, out sErrLocal);
						
						if (docInfoPlain == null)
						{
                			sError = sErrLocal;
							return FILER_DECRYPTION_ERROR;
						}
					}
					else
					{
						//
						// version 2 - problem is either with HCK or with NHCK
						//
						return FILER_DECRYPTION_ERROR;
					}
				}
				//
				// free encrypted data
				//
				docInfo = null;
                GC.Collect();
                //
				// create a dataset from result
				//
            	BinaryFormatter		bf = new BinaryFormatter();
            	// The binder limits the types the formatter may create to those of a DataSet. Any
            	// other type name makes Deserialize throw, and Load then returns FILER_OPEN_ERROR.
            	bf.Binder = new DocInfoBinder();

                MemoryStream            ms = new MemoryStream(docInfoPlain);

                m_dsDocInfo = (DataSet)bf.Deserialize(ms);
                ms.Close();
                
				// free decrypted data
                docInfoPlain = null;
                GC.Collect();
                
                //
				// doc data
				//
                m_docData = null;
                // m_docData is reset first, so after READ_HEADER_ONLY DocData is null and the data
                // block is not read.
                if (nReadType != READ_HEADER_ONLY)
                {
					// get doc data
					int		nDocDataLength = br.ReadInt32();
					byte []	docData = new byte[nDocDataLength];
					if (br.Read(docData, 0, nDocDataLength) == 0)
					{                	
                		sError = "No document data!";
                		return FILER_DOC_DATA_MISSING;
					}
                
					//
					// decrypt document data
					//
					if (m_addInfo[0] == 0x01 && nReadType == READ_HEADER_AND_DECRYPT_DOC_DATA && nVerMajor == 0x11223344)
					{
						byte []		dec = Decrypt(docData, sD, sW, nUserID, out sError);

						if (dec == null)
							return FILER_DECRYPTION_ERROR;
						
						m_docData = dec;                     
						docData = null;
					}
					else
					{
						m_docData = docData;
					}
					GC.Collect();
				}          
                return FILER_OK;
            }
            catch(Exception e)
			{
				sError = e.Message;
                return FILER_OPEN_ERROR;
			}
			finally
			{
				if (br != null)
				{
					br.Close();				
				}
				
				if (fs != null)
				{
					fs.Close();
				}
			}
        }
 
		/// <summary>
		/// Gives the hex of at most the first ten bytes, unpadded and space separated: {0x0A, 0xFF}
		/// gives "a ff ".
		/// </summary>
		public string Dbg()
		{
			if (m_docData == null)
				return "<NULL>";
				
			string	s = "";
			for (int i = 0; i < 10 && i < m_docData.Length; i++)
			{
				s = s + Convert.ToString(m_docData[i], 16) + " ";
			}
			return s;
		}


        
		/// <summary>
		/// Uses the same key choice as EncodeDataSet: MyEncryption for user 0, otherwise
		/// DocEncryption built from sD, sW and nUserID. Returns null with sError set on failure.
		/// </summary>
		private byte [] Decrypt(byte [] encrypted, string sD, string sW, int nUserID, out string sError)
		{
			sError = "";

			try
			{
				//
				// choose encryption method
				//
				byte []	 dec = null;

				if (nUserID == 0)
				{
					//
					// standard encryption of document info
					//
					MyEncryption			enc = new MyEncryption();
					
					dec = enc.Decrypt(encrypted, out sError);
				}
				else
				{
					//
					// encryption of document info with user specific encryption keys
					//
					DocEncryption			enc = new DocEncryption(sD, sW, nUserID);
					
					dec = enc.Decrypt(encrypted, out sError);
				}
				return dec;
			}
			catch(Exception e)
			{
				sError = e.Message;
				return null;
			}
			finally
			{
			}
		}
		
		
		/// <summary>
		/// Reads only the first 154 bytes, and a shorter file gives ENCRYPTION_TYPE_ERROR. Byte 16
		/// is additional-info byte 0 as Save writes it (8 identifier bytes plus two 4-byte ints),
		/// so 0x01 gives USK and any other value gives HCK.
		/// </summary>
		public int EncryptionType(string sFile)
		{
			FileStream  fs = null;
			
			BinaryReader      br = null;

            try
            {
                fs = new FileStream(sFile, FileMode.Open, FileAccess.Read);
                
                br = new BinaryReader(fs);

				//
				// check ident
				//
				byte []		headerData = new byte [154];

                int  nCount = br.Read(headerData, 0, 154);
                
                if (nCount < 154)
					return ENCRYPTION_TYPE_ERROR; // error

 				if (headerData[0] != 0x44 || // 'CYRINEX'
 						headerData[1] != 0x52 || 
 						headerData[2] != 0x55 || 
 						headerData[3] != 0x4D || 
 						headerData[4] != 0x4C || 
 						headerData[5] != 0x49 || 
 						headerData[6] != 0x4E || 
 						headerData[7] != 0x20)
				{
					return ENCRYPTION_TYPE_WRONG_FILE; // wrong file
				}

				if (headerData[16] == 0x01)
				{
					return ENCRYPTION_TYPE_USK;
				}

				return ENCRYPTION_TYPE_HCK;
			}
			catch
			{
				return ENCRYPTION_TYPE_ERROR;
			}
			finally
			{
				if (br != null)
				{
					br.Close();				
				}
				
				if (fs != null)
				{
					fs.Close();
				}
			}			
		}

		//
		// document info is a DataSet: let its reader create no other types
		// than those that a DataSet is written with, in either remoting format
		//
		private class DocInfoBinder : System.Runtime.Serialization.SerializationBinder
		{
			/// <summary>
			/// Extra types accepted besides those of the DataSet assembly.
			/// </summary>
			private static Type []	s_types = {typeof(System.Version), typeof(System.Collections.ArrayList),
										typeof(System.Collections.BitArray), typeof(System.Collections.Hashtable)};

			public override Type BindToType(string sAssemblyName, string sTypeName)
			{
				// With throwOnError set to true, a name that cannot be resolved throws, and Load's
				// catch turns that into FILER_OPEN_ERROR.
				Type	t = Type.GetType(sTypeName + ", " + sAssemblyName, true);

				// Accepts DataSet and its subclasses, any type from the assembly that defines
				// DataSet, and the listed extra types.
				if (typeof(DataSet).IsAssignableFrom(t) || t.Assembly == typeof(DataSet).Assembly || Array.IndexOf(s_types, t) >= 0)
				{
					return t;
				}
				throw new System.Runtime.Serialization.SerializationException("Not a document info type: " + sTypeName);
			}
		}
	}
}
