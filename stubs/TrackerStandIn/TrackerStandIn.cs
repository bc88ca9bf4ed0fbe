// Stand-in for the GPS tracker, not a rebuild of it: it only keeps what it is sent, so that the
// program's Read and Send can be run and tested without the device. Started with the device end
// of a socat pseudo-terminal pair; the program opens the other end.
//
//   AT+KEY=params  stores params under KEY and answers +ACK:KEY,<last field of params>
//   AT+KEY?        answers +RESP:KEY,<stored params>, or +ERROR:KEY for a KEY it never got
//
// One line in, one line out, each ending in "\r\n".
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace TrackerStandIn
{
    static class Program
    {
        static void Main(string[] args)
        {
            Dictionary<string, string> stored = new Dictionary<string, string>();
            using (FileStream input = new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (FileStream output = new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite))
            {
                string request;
                while ((request = ReadLine(input)) != null)
                {
                    string command = request.StartsWith("AT+") ? request.Substring(3) : request;
                    string answer;
                    int equals = command.IndexOf('=');
                    if (equals > 0)
                    {
                        string key = command.Substring(0, equals);
                        string parameters = command.Substring(equals + 1);
                        stored[key] = parameters;
                        answer = "+ACK:" + key + "," + parameters.Substring(parameters.LastIndexOf(',') + 1);
                    }
                    else
                    {
                        string key = command.TrimEnd('?');
                        answer = stored.ContainsKey(key) ? "+RESP:" + key + "," + stored[key] : "+ERROR:" + key;
                    }
                    byte[] line = Encoding.ASCII.GetBytes(answer + "\r\n");
                    output.Write(line, 0, line.Length);
                    output.Flush();
                }
            }
        }

        /// <summary>
        /// Reads up to the next "\n" and returns the line without its "\r\n"; null at the end.
        /// </summary>
        static string ReadLine(Stream input)
        {
            StringBuilder line = new StringBuilder();
            int b;
            while ((b = input.ReadByte()) != -1 && b != '\n')
            {
                line.Append((char)b);
            }
            return b == -1 && line.Length == 0 ? null : line.ToString().TrimEnd('\r');
        }
    }
}
