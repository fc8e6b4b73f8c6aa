/*
 * Encrypts a string with DES in ECB mode under a fixed key and returns the ciphertext as lowercase
 * hex. The UTF-8 bytes of the input pass through a CryptoStream into memory, and byteToHexStr then
 * formats the resulting bytes.
 */
using UnityEngine;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace WellaTra
{
    class DesEncryption
	{
		//Key必须是8位
		private const string DES_KEY = "CHANGEME";

		//加密
		public static string DesEncrypt(string data)
		{
			byte[] EncryptByteArray;
			DESCryptoServiceProvider desProvider = new DESCryptoServiceProvider()
			{
				Key = Encoding.UTF8.GetBytes(DES_KEY),
				IV = Encoding.UTF8.GetBytes(DES_KEY),
				Mode = CipherMode.ECB
			};
			try
			{
				using (ICryptoTransform transform = desProvider.CreateEncryptor())
				{
					byte[] inputByteArray = Encoding.UTF8.GetBytes(data);
					using (MemoryStream ms = new MemoryStream())
					{
						using (CryptoStream cs = new CryptoStream(ms, transform, CryptoStreamMode.Write))
						{
							cs.Write(inputByteArray, 0, inputByteArray.Length);
							cs.FlushFinalBlock();
							EncryptByteArray = ms.ToArray();
						}
					}
				}
			}
			finally
			{
				if (desProvider != null)
				{
					desProvider.Dispose();
				}
			}
			// With the default PKCS7 padding, a 5-byte input becomes 8 cipher bytes, which gives
			// 16 hex characters.
			return byteToHexStr(EncryptByteArray).ToLower();
		}

		/// <summary>
		/// Writes two uppercase hex digits per byte, so 0x0A becomes "0A". A null or empty array
		/// gives an empty string.
		/// </summary>
		public static string byteToHexStr(byte[] bytes)
		{
		    string returnStr = string.Empty;
		    if (bytes != null)
		    {
		        for (int i = 0; i < bytes.Length; i++)
		        {
		            returnStr += bytes[i].ToString("X2");
		        }
		    }
		    return returnStr;
		}
    }
}
