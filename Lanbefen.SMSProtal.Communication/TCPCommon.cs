using System;
using System.Data;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace Lanbefen.SMSProtal.Communication
{
    /// <summary>
    /// 消息的收发。一帧为：消息头长度(4字节) + 消息头 XML，消息体类型(1字节：0无、1 DataSet、2字符串)，
    /// 有消息体时再加长度(4字节) + 内容（DataSet 为带架构的 XML，字符串为 UTF-8）
    /// </summary>
    public class TCPCommon
    {
        static readonly XmlSerializer headerSerializer = new XmlSerializer(typeof(TCPHeader));
        const byte NoBody = 0, DataSetBody = 1, StringBody = 2;

        public void SendTCPMessage(TCPMessage msg, Stream stream)
        {
            byte kind = msg.BodyDataSet != null ? DataSetBody : msg.BodyString != null ? StringBody : NoBody;
            msg.Header.HaveBody = kind != NoBody;
            MemoryStream headerXml = new MemoryStream();
            headerSerializer.Serialize(headerXml, msg.Header);

            MemoryStream frame = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(frame);
            writer.Write((int)headerXml.Length);
            writer.Write(headerXml.ToArray());
            writer.Write(kind);
            if (kind == DataSetBody)
            {
                MemoryStream body = new MemoryStream();
                msg.BodyDataSet.WriteXml(body, XmlWriteMode.WriteSchema);
                writer.Write((int)body.Length);
                writer.Write(body.ToArray());
            }
            else if (kind == StringBody)
            {
                byte[] body = Encoding.UTF8.GetBytes(msg.BodyString);
                writer.Write(body.Length);
                writer.Write(body);
            }
            writer.Flush();
            stream.Write(frame.GetBuffer(), 0, (int)frame.Length);
            stream.Flush();
        }

        public void ReadTCPMessage(TCPMessage msg, Stream stream)
        {
            byte[] header = ReadBlock(stream, ReadInt(stream));
            msg.Header = (TCPHeader)headerSerializer.Deserialize(new MemoryStream(header));
            byte kind = ReadExactly(stream, 1)[0];
            if (kind == DataSetBody)
            {
                DataSet ds = new DataSet();
                ds.ReadXml(new MemoryStream(ReadBlock(stream, ReadInt(stream))), XmlReadMode.ReadSchema);
                msg.BodyDataSet = ds;
            }
            else if (kind == StringBody)
            {
                msg.BodyString = Encoding.UTF8.GetString(ReadBlock(stream, ReadInt(stream)));
            }
        }

        static int ReadInt(Stream stream)
        {
            return BitConverter.ToInt32(ReadExactly(stream, 4), 0);
        }

        static byte[] ReadBlock(Stream stream, int length)
        {
            if (length < 0)
            {
                throw new IOException("消息长度错误");
            }
            return ReadExactly(stream, length);
        }

        static byte[] ReadExactly(Stream stream, int count)
        {
            byte[] buffer = new byte[count];
            int done = 0;
            while (done < count)
            {
                int n = stream.Read(buffer, done, count - done);
                if (n <= 0)
                {
                    throw new IOException("连接已断开");
                }
                done += n;
            }
            return buffer;
        }
    }
}
