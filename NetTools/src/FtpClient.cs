using System;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace NetTools
{
    /// <summary>
    /// A plain FTP session on port 21: passive, binary transfers. A reply the server sends
    /// instead of the expected one is thrown as an exception with the server's text.
    /// </summary>
    public class FtpClient
    {
        private string server;
        private string username;
        private string password;
        private TcpClient controlClient;
        private StreamReader controlReader;
        private StreamWriter controlWriter;

        public FtpClient( string server, string username, string password ) {
            this.server = server;
            this.username = username;
            this.password = password;
        }

        public void Login() {
            controlClient = new TcpClient( server, 21 );
            controlReader = new StreamReader( controlClient.GetStream(), Encoding.ASCII );
            controlWriter = new StreamWriter( controlClient.GetStream(), Encoding.ASCII ) { NewLine = "\r\n", AutoFlush = true };
            Expect( ReadReply(), 220 );
            string reply = SendCommand( "USER " + username );
            if ( ReplyCode( reply ) == 331 )
                reply = SendCommand( "PASS " + password );
            Expect( reply, 230 );
            Expect( SendCommand( "TYPE I" ), 200 );
        }

        public void ChangeDir( string path ) {
            Expect( SendCommand( "CWD " + path ), 250 );
        }

        /// <summary>
        /// Stores the local file in the current directory under its own name.
        /// </summary>
        public void Upload( string fileName ) {
            string reply = Expect( SendCommand( "PASV" ), 227 );
            // 227 Entering Passive Mode (h1,h2,h3,h4,p1,p2): the data port is p1*256+p2 on the
            // server of the control connection.
            string[] numbers = reply.Substring( reply.IndexOf( '(' ) + 1, reply.IndexOf( ')' ) - reply.IndexOf( '(' ) - 1 ).Split( ',' );
            int dataPort = int.Parse( numbers[4] ) * 256 + int.Parse( numbers[5] );
            using ( TcpClient dataClient = new TcpClient( server, dataPort ) ) {
                reply = SendCommand( "STOR " + Path.GetFileName( fileName ) );
                if ( ReplyCode( reply ) != 150 && ReplyCode( reply ) != 125 )
                    throw new Exception( reply );
                using ( FileStream file = File.OpenRead( fileName ) ) {
                    file.CopyTo( dataClient.GetStream() );
                }
            }
            Expect( ReadReply(), 226 );
        }

        /// <summary>
        /// Renames a file in the current directory; with overwrite, a file already named newName
        /// is deleted first.
        /// </summary>
        public void RenameFile( string oldName, string newName, bool overwrite ) {
            if ( overwrite )
                SendCommand( "DELE " + newName );
            Expect( SendCommand( "RNFR " + oldName ), 350 );
            Expect( SendCommand( "RNTO " + newName ), 250 );
        }

        public void Close() {
            SendCommand( "QUIT" );
            controlClient.Close();
        }

        private string SendCommand( string command ) {
            controlWriter.WriteLine( command );
            return ReadReply();
        }

        /// <summary>
        /// Reads one reply; a multi-line reply ("123-" ... "123 ") is returned as its last line.
        /// </summary>
        private string ReadReply() {
            string line = controlReader.ReadLine();
            string end = line != null && line.Length > 3 && line[3] == '-' ? line.Substring( 0, 3 ) + " " : null;
            while ( line != null && end != null && !line.StartsWith( end ) )
                line = controlReader.ReadLine();
            if ( line == null )
                throw new IOException( "The FTP server closed the connection." );
            return line;
        }

        private static int ReplyCode( string reply ) {
            int code;
            int.TryParse( reply.Length >= 3 ? reply.Substring( 0, 3 ) : reply, out code );
            return code;
        }

        private static string Expect( string reply, int code ) {
            if ( ReplyCode( reply ) != code )
                throw new Exception( "FTP server: " + reply );
            return reply;
        }
    }
}
