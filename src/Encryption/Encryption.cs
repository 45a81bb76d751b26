/*
 * Provides Rijndael encryption whose keys and IVs come from a different source in each class.
 * MyEncryption takes key material from a native function in four slots: slots 3 and 2 form the
 * current key and IV, and slots 1 and 0 the older pair. Its Decrypt tries the current pair first,
 * then the older one when the failure is a padding error. DocEncryption derives its IV and key by
 * encrypting a natively built string with the older pair, and NewEncryption joins two
 * caller-supplied 16-byte arrays into a 32-byte key with a fixed IV. Both replace only
 * GetEncryptor and GetDecryptor, so the inherited helpers run on their keys, while the older-pair
 * fallback still uses the native slots.
 */
#define TRACE
using System;
using System.Data;
using System.Diagnostics;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace Encryption
{
	public class MyEncryption
	{
		/// <summary>
		/// Returns native memory of nSize bytes for the requested slot. Prepare copies it and frees
		/// it with FreeHGlobal, so the buffer must come from a matching allocator.
		/// </summary>
		[ DllImport("x.Dll", EntryPoint="Maksimir")]
		public static extern IntPtr Maksimir(int nType, out int nSize);
				
		public MyEncryption()
		{
		}

		/// <summary>
		/// Reads the whole input file, encrypts it with the current pair and writes the result to
		/// sFileOut, replacing any existing file. When encryption fails, no output file is created.
		/// </summary>
		public bool EncryptFile(string sFileIn, string sFileOut, out string sError)
		{
 			sError = "";
			
            FileStream  fs = null;
			FileStream  fsEnc = null;
			
			try
			{
				fs = new FileStream(sFileIn, FileMode.Open); 
				
				Byte [] 	data = new Byte[fs.Length];
				
				fs.Read(data, 0, (int)fs.Length);
				
				Byte [] 	enc = Encrypt(data, out sError);
				
				if (enc == null)
				{
					data = null;
					return false;
				}
				
				fs.Close();
				
                fsEnc = new FileStream(sFileOut, FileMode.Create, FileSystemRights.FullControl,
								FileShare.ReadWrite, 8, FileOptions.None);

				fsEnc.Write(enc, 0, enc.Length);
 				
				fsEnc.Close();
				
				enc = null;
                
                return true;
 			}
			catch(Exception e)
			{
				sError = e.Message;
				return false;
			}
			finally
			{
				if (fs != null)
				{
        	  	  fs.Close();
				}
				if (fsEnc != null)
				{
					fsEnc.Close();
				}
				GC.Collect();
			}        	
		}
		
		/// <summary>
		/// Mirrors EncryptFile but uses Decrypt, so input made with either key pair is accepted.
		/// </summary>
		public bool DecryptFile(string sFileIn, string sFileOut, out string sError)
		{
 			sError = "";
			
            FileStream  fs = null;
			FileStream  fsEnc = null;
			
			try
			{
				fs = new FileStream(sFileIn, FileMode.Open); 
				
				Byte []			data = new Byte[fs.Length];
				
				fs.Read(data, 0, (int)fs.Length);
				
				Byte []			dec = Decrypt(data, out sError);
				
				if (dec == null)
				{
					data = null;
					return false;
				}
				
				fs.Close();
				fs = null;
				
                fsEnc = new FileStream(sFileOut, FileMode.Create, FileSystemRights.FullControl,
								FileShare.ReadWrite, 8, FileOptions.None);

				fsEnc.Write(dec, 0, dec.Length);
 				
				fsEnc.Close();
				
				dec = null;
				
                return true;
 			}
			catch(Exception e)
			{
				sError = e.Message;
				return false;
			}
			finally
			{
				if (fs != null)
				{
        	  	  fs.Close();
				}
				if (fsEnc != null)
				{
					fsEnc.Close();
				}
				GC.Collect();
			}       	
		}
		
        /// <summary>
        /// Older pair: slot 1 becomes the key and slot 0 the IV, the reverse of the order in which
        /// they are fetched.
        /// </summary>
        protected virtual ICryptoTransform GetEncryptorOLD(out string sError)
        {
			sError = "";

			// key1
			byte [] 	key1 = Prepare1(out sError);
			
			if (key1 == null) return null;

			// key2
			byte [] 	key2 = Prepare2(out sError);
			
			if (key2 == null) return null;
			
            RijndaelManaged enc = new RijndaelManaged();
            
			ICryptoTransform	encryption = enc.CreateEncryptor(key2, key1);

			return encryption;
        }

        /// <summary>
        /// Current pair: slot 3 becomes the key and slot 2 the IV. DocEncryption and NewEncryption
        /// override this with their own keys.
        /// </summary>
        protected virtual ICryptoTransform GetEncryptor(out string sError)
        {
			sError = "";

			// key3
			byte [] 	key3 = Prepare3(out sError);
			
			if (key3 == null) return null;

			// key4
			byte [] 	key4 = Prepare4(out sError);
			
			if (key4 == null) return null;
			
            RijndaelManaged enc = new RijndaelManaged();
            
			ICryptoTransform	encryption = enc.CreateEncryptor(key4, key3);

			return encryption;
        }

        /// <summary>
        /// Copies nSize bytes from the native buffer and then releases it. A null pointer or a zero
        /// size gives null with a key error, and any exception text is returned together with its
        /// stack trace.
        /// </summary>
        private byte [] Prepare(int nType, out string sError)
        {
			sError = "";
			
			try
			{
				int 		nSize = 0;
				
				IntPtr		ptr = Maksimir(nType, out nSize);
				
				if (ptr == IntPtr.Zero || nSize == 0)
				{
					sError = "Cannot generate encryption keys";
					return null;
				}
				
				byte [] key = new byte[nSize];
				
				Marshal.Copy(ptr, key, 0, nSize);
				
                Marshal.FreeHGlobal(ptr); 
 				
				
                return key;
 			}
			catch(Exception e)
			{
				sError = e.Message;
				sError = sError + "\r\n" + e.StackTrace;
				return null;
			}
			finally
			{

			}
        }

        private byte [] Prepare1(out string sError)
        {
			sError = "";
			return Prepare(0, out sError);
		}
		
        private byte [] Prepare2(out string sError)
        {
			sError = "";
			return Prepare(1, out sError);
		}
		
        private byte [] Prepare3(out string sError)
        {
			sError = "";
			return Prepare(2, out sError);
		}
		
        private byte [] Prepare4(out string sError)
        {
			sError = "";
			return Prepare(3, out sError);
		}
		
        /// <summary>
        /// Encrypt uses the current pair and EncryptUSK the older pair; DocEncryption relies on the
        /// older pair, through EncryptUSKString, to derive its keys.
        /// </summary>
        public Byte [] Encrypt(Byte [] data, out string sError)
        {
			sError = "";
			return InternalEncrypt(data, 0, out sError);
        }
 
        public Byte [] EncryptUSK(Byte [] data, out string sError)
        {
			sError = "";
			return InternalEncrypt(data, 1, out sError);
        }
 
        /// <summary>
        /// nOld selects the pair: 0 means current and any other value means older. The padding
        /// added at the end makes the output a whole number of 16-byte blocks, always larger than
        /// the input: 20 bytes become 32, and 32 bytes become 48.
        /// </summary>
        private Byte [] InternalEncrypt(Byte [] data, int nOld, out string sError)
        {
			sError = "";
			
            MemoryStream 		ms = null;
			CryptoStream		cs = null;
			
 			try
			{
			
            	ICryptoTransform 	encryption = null;
			
				if (nOld == 0)
					encryption = GetEncryptor(out sError);
				else
					encryption = GetEncryptorOLD(out sError);
					
                if (encryption == null)
                {
                    sError = "Error while creating encryption keys"; 
                    return null;
                }
   
                //  MemoryStream to write data into
                ms = new MemoryStream();

                // Encryption StreamWriter
                cs = new CryptoStream(ms, encryption, CryptoStreamMode.Write);


                cs.Write(data, 0, data.Length);
                // Without FlushFinalBlock, the last partial block and the padding would be missing
                // from ms.
                cs.FlushFinalBlock();

				return ms.ToArray();
			}
			catch(Exception e)
			{
				// A message starting with "Padding" is replaced by a user-facing text; the stack
				// trace is appended in both cases.
				if (e.Message.StartsWith("Padding"))
				{
						sError = "There has been an encryption error, please either download new Cyrinex reader or update your the reader by selecting menu-item:\r\n\r\nHelp|Updates...\r\n";
				}
				else
				{
					sError = e.Message;
		        }
				sError = sError + e.StackTrace;
				return null;
			}
			finally
			{
				if (cs != null)
				{
					cs.Close();
				}
				
				if (ms != null)
				{
					ms.Close();
				}
			}
        }
            	
        protected virtual ICryptoTransform GetDecryptorOLD(out string sError)
        {
			sError = "";

			// key1
			byte [] 	key1 = Prepare1(out sError);
			
			if (key1 == null) return null;

			// key2
			byte [] 	key2 = Prepare2(out sError);
			
			if (key2 == null) return null;
			
            RijndaelManaged enc = new RijndaelManaged();
            
			ICryptoTransform	decryption = enc.CreateDecryptor(key2, key1);

			return decryption;
        }

        protected virtual ICryptoTransform GetDecryptor(out string sError)
        {
			sError = "";

			// key3
			byte [] 	key3 = Prepare3(out sError);
			
			if (key3 == null) return null;

			// key4
			byte [] 	key4 = Prepare4(out sError);
			
			if (key4 == null) return null;
			
            RijndaelManaged enc = new RijndaelManaged();
            
			ICryptoTransform	decryption = enc.CreateDecryptor(key4, key3);

			return decryption;
        }

		/// <summary>
		/// Tries the current pair, and only a padding failure (nEncError 1) triggers a second try
		/// with the older pair. If that also fails, the first attempt's message is returned.
		/// Subclasses override only GetDecryptor, so their fallback still uses the base class's
		/// older pair.
		/// </summary>
		public Byte [] Decrypt(Byte [] data, out string sError)
		{
			sError = "";

			int		nEncError = 0;
			
			Byte [] 	dec = InternalDecrypt(0, data, out sError, out nEncError);
			
			if (dec == null && nEncError == 1)
			{
				string	sError1 = sError;
				sError = "";
				
				dec = InternalDecrypt(1, data, out sError, out nEncError);
				
				if (dec == null)
				{
					sError = sError1;
				}
			}
			return dec;
		}
		
        /// <summary>
        /// Reads the decrypted stream in 4096-byte chunks until Read returns 0. A padding exception
        /// sets nEncError to 1 for Decrypt's retry, and other exceptions leave it at 0.
        /// </summary>
        private Byte [] InternalDecrypt(int nType, Byte [] data, out string sError, out int nEncError)
        {
			sError = "";
			nEncError = 0;
			
            CryptoStream cs = null;
			MemoryStream ms = null;
			MemoryStream m1 = null;

			try
			{
				ICryptoTransform	decryption = null;
			
				if (nType == 0)
					decryption = GetDecryptor(out sError);
				else
					decryption = GetDecryptorOLD(out sError);

		        if (decryption == null)
		        {
		            return null;
		        }
 			
				m1 = new MemoryStream(data, false);

				cs = new CryptoStream(m1, decryption, CryptoStreamMode.Read);

				int		n = 0;

				const int	nBuffer = 4096;
				
 
			   byte[] buffer = new byte[nBuffer];

               ms = new MemoryStream();

				while (true)
				{
				 	n  = cs.Read(buffer, 0, nBuffer);
					
					if (n == 0)
					{
						break;
					}
					
					ms.Write(buffer, 0, n);
				}
				return ms.ToArray();
			}
			catch(Exception e)
			{
				if (e.Message.StartsWith("Padding"))
				{
					sError = "You are not allowed to open this document!\r\n\r\nThere has been an encryption error, please either download new Cyrinex reader or update your the reader by selecting menu-item:\r\n\r\nHelp|Updates...\r\n";
					
					nEncError = 1;
				}
				else
				{
					sError = e.Message;		
				}				
				cs = null;	// its Close would decrypt the failed final block again and throw
				return null;
			}
			finally
			{
				if (m1 != null)
				{
					m1.Close();					
				}
				
				if (cs != null)
				{
					cs.Close();
				}
				if (ms != null)
				{
					ms.Close();
				}
			}
		}


        /// <summary>
        /// Decrypts and reads the bytes as UTF-16 little-endian (Encoding.Unicode), matching
        /// EncryptString; returns null on failure.
        /// </summary>
        public string DecryptString(Byte [] data, out string sError)
        {
			sError = "";

			try
			{
				Byte []		dec = Decrypt(data, out sError);

				if (dec == null)
				{
					return null;
				}

				Encoding		e = System.Text.Encoding.Unicode;
				char []		c = new char[e.GetCharCount(dec, 0, dec.Length)];

				e.GetChars(dec, 0, dec.Length, c, 0);

				string		sText = new String(c);

				return sText;
			}
			catch(Exception e)
			{
				sError = e.Message;
				return null;
			}
        }

		
        /// <summary>
        /// Encodes as UTF-16 little-endian, so each character takes 2 bytes before encryption with
        /// the current pair.
        /// </summary>
        public Byte [] EncryptString(string sText, out string sError)
        {
			sError = "";

			try
			{
				System.Text.Encoding	e = System.Text.Encoding.Unicode;
				Byte []		b = e.GetBytes(sText);
				Byte []		bEnc = Encrypt(b, out sError);
		
				return bEnc;
			}
			catch(Exception e)
			{
				sError = e.Message;
				return null;
			}
        }

        /// <summary>
        /// Same as EncryptString but with the older pair; GenerateKeys depends on this.
        /// </summary>
        public Byte [] EncryptUSKString(string sText, out string sError)
        {
			sError = "";

			try
			{
				System.Text.Encoding	e = System.Text.Encoding.Unicode;
				Byte []		b = e.GetBytes(sText);
				Byte []		bEnc = EncryptUSK(b, out sError);
		
				return bEnc;
			}
			catch(Exception e)
			{
				sError = e.Message;
				return null;
			}
        }
}
		
	/// <summary>
	/// Derives its keys once, in the constructor, from sD, sW and nUserID. If derivation fails, the
	/// object still exists, but GetEncryptor and GetDecryptor return null with an error.
	/// </summary>
	public class DocEncryption : MyEncryption
	{
		[ DllImport("x.Dll", EntryPoint="Trnje")]
		public static extern void Trnje(string s1, string s2, int n, System.Text.StringBuilder szText);

		private byte [] 	m_IV_DOC = new byte[16];
		
		private byte [] 	m_key_DOC = new byte[32];
		
		private bool		m_bKeysOK = false;
		
		
		public DocEncryption(string sD, string sW, int nUserID)
		{
			GenerateKeys(sD, sW, nUserID);
		}
		
        protected override ICryptoTransform GetDecryptor(out string sError)
        {
			sError = "";

			if (m_bKeysOK == false)
			{
				sError = "Keys not generated!";
				return null;
			}

            RijndaelManaged 		enc = new RijndaelManaged();
	         
			ICryptoTransform		decryption = enc.CreateDecryptor(m_key_DOC, m_IV_DOC);

			return decryption;
        }

        protected override ICryptoTransform GetEncryptor(out string sError)
        {
			sError = "";

			if (m_bKeysOK == false)
			{
				sError = "Keys not generated!";
				return null;
			}

            RijndaelManaged 		enc = new RijndaelManaged();
	         
			ICryptoTransform		encryption = enc.CreateEncryptor(m_key_DOC, m_IV_DOC);

			return encryption;
        }

		private bool GenerateKeys(string sD, string sW, int nUserID)
		{
			// A capacity of 1024 sets the size of the buffer handed to the native call for its
			// output string.
			StringBuilder		sb = new StringBuilder(1024); 
					
			// Note the argument order: sW is passed before sD.
			Trnje(sW, sD, nUserID, sb);
			
			string	sKey = sb.ToString();
			
			Trace.WriteLine("ELLELIA.GenerateKey: " + nUserID.ToString());
			
			//
			// calc key to encrypt data key
			// 
			MyEncryption	me = new MyEncryption();
			
			string				err = "";
			
			byte []			enc = me.EncryptUSKString(sKey, out err);
			
			// The IV always fills, because the ciphertext is at least 16 bytes. The key takes up
			// to the next 32 bytes: a 16-character string is 32 UTF-16 bytes, padded to 48 bytes
			// of ciphertext, exactly 16 for the IV and 32 for the key. A shorter string fills
			// fewer key bytes.
			if (enc != null)
			{
				//
				// IV: 16 bytes
				//
				int		i1 = 0;
				for (; i1 < 16; i1++)
				{
					m_IV_DOC[i1] = enc[i1];
				}
				//
				// key: 32 bytes
				//
				int		i2 = 0;
				for (; i1 < enc.Length && i2 < 32; i1++, i2++)
				{
					m_key_DOC[i2] = enc[i1];
				}
				m_bKeysOK = true;
			}
 
			return true;
		}
	}
		
		
	public class Version
	{
		private static string m_sVersion = "1.01";
		
   [ DllImport("x.Dll", EntryPoint="XZY")]
		private static extern int XZY();
		
		/// <summary>
		/// Builds the text on each read. If the native call throws, for example when the library
		/// cannot be loaded, its message is appended in place of the number.
		/// </summary>
		public static string Text
		{
			get
			{
				string	s = "ELLELIA version: " + m_sVersion;
				
				try
				{
					int		n = XZY();
				
					s = s + "\r\nZGB version: " + n.ToString();
				}
				catch(Exception e)
				{
					s = s + "\r\n\r\nZGB problem: " + e.Message;
				}
				return s;
			}
		}
	}
		
	/// <summary>
	/// Builds the key from the first 16 bytes of binHCKD followed by the first 16 of binHCKS, with
	/// the fixed IV below. Filer's Recode uses it to decrypt data before re-encrypting it with user
	/// keys.
	/// </summary>
	public class NewEncryption : MyEncryption
	{
            // initialization vector
            private byte [] 	m_IV = new Byte[16] {0xA1, 0x96, 0x3E, 0x1E, 0xA1, 0xFF, 0x11, 0x00, 0x7F, 0xAE, 0xEE, 0xCB, 0x21, 0xB1, 0xDD, 0x00};
 
            // new method, key1 + key2
            private byte []		m_key = new Byte[32];

            private bool   		m_bKeysOK;

            /// <summary>
            /// Without a key pair, GetEncryptor and GetDecryptor return null until GenerateKey
            /// succeeds.
            /// </summary>
            public NewEncryption()
            {
				m_bKeysOK = false;
            }

            public NewEncryption(byte [] binHCKD, byte [] binHCKS)
            {
				m_bKeysOK = GenerateKey(binHCKD, binHCKS);
            }



			public bool GenerateKey(byte [] binHCKD, byte [] binHCKS)
            {
				// A null array or one shorter than 16 bytes returns false and leaves the key
				// unset; longer arrays contribute only their first 16 bytes.
				if (binHCKD == null || binHCKS == null)
					return false;
				if (binHCKD.Length < 16 || binHCKS.Length < 16)
					return false;
                
				//
				// destination - firstly 16 bbtes of key (destination encryption)
				//
				int		i1 = 0;
				for (; i1 < 16; i1++)
				{
					m_key[i1] = binHCKD[i1];
				}
   
				//
				// source - 16 bytes of key (source encryption)
				//
				i1 = 0;				
				for (; i1 < 16; i1++)
				{
					m_key[i1 + 16] = binHCKS[i1];
				}

				m_bKeysOK = true;
				return true;
            }

            // Create a new instance of RijndaelManaged and assign it the V and Key value
            protected override ICryptoTransform GetEncryptor(out string sError)
            {
				sError = "";
				
				if (m_bKeysOK == false)
				{
					sError = "Un-initialised encryption key!";
					return null;
				}

                RijndaelManaged 		enc = new RijndaelManaged();
                
				ICryptoTransform		encryption = enc.CreateEncryptor(m_key, m_IV);

				return encryption;
            }

            // Create a new instance of RijndaelManaged and assign it the V and Key value
            protected override ICryptoTransform GetDecryptor(out string sError)
            {
				sError = "";
				
				if (m_bKeysOK == false)
				{
					sError = "Un-initialised encryption key!";
					return null;
				}

                RijndaelManaged enc = new RijndaelManaged();
                
				ICryptoTransform	decryption = enc.CreateDecryptor(m_key, m_IV);

				return decryption;
            }
 	}
}
