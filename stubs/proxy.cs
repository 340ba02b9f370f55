// Stand-in for the network between the installer and fendemex.example: a proxy on the port in args[0] that passes each CONNECT to the TLS server on args[1].
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
class Proxy {
	static void Main(string[] args) {
		TcpListener listener=new TcpListener(IPAddress.Loopback,int.Parse(args[0]));
		int port=int.Parse(args[1]);
		listener.Start();
		while(true) {
			TcpClient client=listener.AcceptTcpClient();
			new Thread(()=>Pass(client,port)).Start();
		}
	}

	static void Pass(TcpClient client,int port) {
		using(client) {
			NetworkStream stream=client.GetStream();
			StreamReader reader=new StreamReader(stream);
			string request=reader.ReadLine();
			while(!string.IsNullOrEmpty(reader.ReadLine())) {}
			if(request==null||!request.StartsWith("CONNECT ")) return;
			byte[] answer=Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection established\r\n\r\n");
			stream.Write(answer,0,answer.Length);
			using(TcpClient server=new TcpClient("127.0.0.1",port)) {
				NetworkStream serverStream=server.GetStream();
				Task.WaitAny(stream.CopyToAsync(serverStream),serverStream.CopyToAsync(stream));
			}
		}
	}
}
