using System.IO;

namespace AdvancedFilesInformation.AdvancedFilesInformation
{
	/// <summary>
	/// This is a table-driven CRC-32 kept in signed ints. Every right shift is masked so sign bits
	/// never leak in.
	/// </summary>
	public class CRC32
	{
		private int[] crc32Table;
		private const int BUFFER_SIZE = 1024;

		//****************************************************************
		//'// DataItem : // Calculates CRC32 for a given file.
		//'// Purpose : // Returns the CRC value for the specified Stream.
		//'// Objects : // This is not an action sub. To call it,
		//'// : // please follow the procedure given below
		//'// : // Sampe code for calling ::
		//'// : // Dim objFileStream As New System.IO.FileStream("Myfile.txt", _
		//'// : // System.IO.FileMode.Open, System.IO.FileAccess.Read, _
		//'// : // System.IO.FileShare.Read, 8192)
		//'// : // Dim objCRC As New CRC32
		//'// : // Dim Crc32 As Integer = objCRC.GetCrc32(objFileStream)
		//'// : // objFileStream.Close()
		//'// : // objCRC = Nothing
		//'// : // Value of Crc32 is the expected result
		//****************************************************************
		public int GetCrc32(ref Stream stream)
		{
			byte[] l_rsByte_Buffer;
			// The value starts at all ones and is inverted on return, so an empty stream gives 0.
			int li_Crc32 = -1;
			int li_Bytes_Read;
			int i;
			int j;

			l_rsByte_Buffer = new byte[BUFFER_SIZE + 1];

			// 'Read the stream in for the caclulation of crc32
			li_Bytes_Read = stream.Read(l_rsByte_Buffer, 0, BUFFER_SIZE);
			while (li_Bytes_Read > 0)
			{
				for (j = 0; j <= li_Bytes_Read - 1; j++)
				{
					// & binds tighter than ^, so this is (crc & 0xFF) ^ byte, an index in 0..255.
					i = li_Crc32 & 0xFF ^ l_rsByte_Buffer[j];
					// The low byte is cleared so the division is exact, and the mask drops sign
					// bits. Together they make an unsigned shift by 8: -1 gives 0x00FFFFFF.
					li_Crc32 = (li_Crc32 & -256) / 256 & 0xFFFFFF;
					li_Crc32 = li_Crc32 ^ crc32Table[i];
				}
				li_Bytes_Read = stream.Read(l_rsByte_Buffer, 0, BUFFER_SIZE);
			}

			return ~li_Crc32;
		}

		public CRC32()
		{
			int[] crc32Table = new int[256 + 1];
			// This is 0xEDB88320 held as a signed int.
			int dwPolynomial = -306674912;
			int dwCrc;
			int i;
			int j;

			i = 0;

			do
			{
				dwCrc = i;
				for (j = 8; j >= 1; j += -1)
				{
					if ((dwCrc & 1) != 0)
					{
						// This is an unsigned shift right by one: -2 (0xFFFFFFFE) gives
						// 0x7FFFFFFF.
						dwCrc = (int)((uint)(dwCrc & ~1) / 2 & int.MaxValue);
						dwCrc = dwCrc ^ dwPolynomial;
					}
					else
					{
						dwCrc = (int)((uint)(dwCrc & ~1) / 2 & int.MaxValue);
					}
				}
				crc32Table[i] = dwCrc;
				i++;
			}
			while (i <= 255);
			this.crc32Table = crc32Table;
		}
	}
}
