/*
 * Copies one file to another in fixed-size chunks, creating or overwriting the destination: whole
 * chunks are copied in a loop and the shorter remainder in one final read and write.
 */
using System.IO;

namespace DataTest
{
    public class FileCopy
    {
        public static void CopyFile(string fromFile, string toFile, int lengthEachTime)
        {
            using FileStream srcStream = new FileStream(fromFile, FileMode.Open, FileAccess.Read);
            using FileStream dstStream = new FileStream(toFile, FileMode.Create, FileAccess.Write);
            int readLength;
            byte[] byteArray = new byte[lengthEachTime];
            long readTotalLength = 0;

            long srcLength = srcStream.Length;

            // Runs while a full chunk still fits; for example, a 10-byte file with a chunk of 4
            // copies at offsets 0 and 4 and stops when the total reaches 8.
            while (readTotalLength <= srcLength - lengthEachTime)
            {
                readLength = srcStream.Read(byteArray, 0, lengthEachTime);
                dstStream.Write(byteArray, 0, lengthEachTime);
                dstStream.Flush();
                dstStream.Position = srcStream.Position;
                readTotalLength = readTotalLength + readLength;
            }
            //读取最后的数据
            int lastReadLength = (int)(srcLength - readTotalLength);
            // In that example 2 bytes remain here; a file whose length is an exact multiple of the
            // chunk leaves 0.
            readLength = srcStream.Read(byteArray, 0, lastReadLength);
            dstStream.Write(byteArray, 0, lastReadLength);
            dstStream.Flush();

            srcStream.Close();
            dstStream.Close();
        }
    }
}
