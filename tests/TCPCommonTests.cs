using System;
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Lanbefen.SMSProtal.Communication;
using Xunit;

namespace FendaFen.Tests
{
    public class TCPCommonTests
    {
        static TCPMessage CrossLoopback(TCPMessage sent)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                Task<TCPMessage> receive = Task.Run(() =>
                {
                    using (TcpClient peer = listener.AcceptTcpClient())
                    {
                        TCPMessage got = new TCPMessage();
                        new TCPCommon().ReadTCPMessage(got, peer.GetStream());
                        return got;
                    }
                });
                using (TcpClient client = new TcpClient())
                {
                    client.Connect(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
                    new TCPCommon().SendTCPMessage(sent, client.GetStream());
                    return receive.Result;
                }
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void DataSet_body_crosses_unchanged()
        {
            DataTable table = new DataTable("Rows");
            table.Columns.Add("ID", typeof(long));
            table.Columns.Add("CONTENT", typeof(string));
            table.Columns.Add("SENT", typeof(DateTime));
            table.Rows.Add(1L, "新年快乐 <&>'\"", new DateTime(2024, 2, 9, 8, 30, 0));
            table.Rows.Add(2L, "", DBNull.Value);
            DataSet ds = new DataSet("Result");
            ds.Tables.Add(table);
            TCPMessage msg = new TCPMessage { BodyDataSet = ds };
            msg.Header.CommandType = "CommSen";
            msg.Header.ResponseMsg = "2/@/#/1";
            msg.Header.ResponseResult = "1";

            TCPMessage got = CrossLoopback(msg);

            Assert.Equal("CommSen", got.Header.CommandType);
            Assert.Equal("2/@/#/1", got.Header.ResponseMsg);
            Assert.Equal("1", got.Header.ResponseResult);
            Assert.True(got.Header.HaveBody);
            Assert.Null(got.BodyString);
            DataTable back = got.BodyDataSet.Tables["Rows"];
            Assert.Equal(new[] { typeof(long), typeof(string), typeof(DateTime) },
                new[] { back.Columns[0].DataType, back.Columns[1].DataType, back.Columns[2].DataType });
            Assert.Equal(2, back.Rows.Count);
            Assert.Equal(table.Rows[0].ItemArray, back.Rows[0].ItemArray);
            Assert.Equal(table.Rows[1].ItemArray, back.Rows[1].ItemArray);
        }

        [Fact]
        public void String_body_crosses_unchanged()
        {
            TCPMessage msg = new TCPMessage { BodyString = "2024-02-09 08:30:00 时间" };
            msg.Header.CommandType = "GetServerTime";
            msg.Header.SystemID = "FENDAFEN";

            TCPMessage got = CrossLoopback(msg);

            Assert.Equal("GetServerTime", got.Header.CommandType);
            Assert.Equal("FENDAFEN", got.Header.SystemID);
            Assert.Equal("2024-02-09 08:30:00 时间", got.BodyString);
            Assert.Null(got.BodyDataSet);
        }
    }
}
