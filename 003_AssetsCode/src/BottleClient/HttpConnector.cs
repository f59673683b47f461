/*
 * Builds raw HTTP/1.1 request text and parses a response head into a status line and a header map.
 * HttpRequest collects headers, then FormatString writes the request line, one "name: value" line
 * per header and the blank line that ends the head; FormatBytes encodes that text as UTF-8.
 * HttpResponse.Parse takes text that has already been received and returns null for anything it
 * cannot read as a status line followed by header lines.
 */
namespace BottleClient {
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Net.Sockets;
    using System.Text;

    class HttpRequest {
        private readonly string method;
        private readonly string url;
        private readonly Dictionary<string, string> headers;

        public HttpRequest(string method, string url) {
            // The method is upper-cased, so "get" and "GET" produce the same request line.
            this.method = method.ToUpperInvariant();
            this.url = url;
            this.headers = new Dictionary<string, string>();
        }

        public void setHeader(String name, String value) {
            // Both name and value are lower-cased, so setting the same name again in any letter
            // case replaces the earlier value.
            this.headers[name.ToLowerInvariant()] = value.ToLowerInvariant();
        }

        public string FormatString() {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(this.method);
            stringBuilder.Append(' ');
            stringBuilder.Append(this.url);
            stringBuilder.Append(" HTTP/1.1\r\n");

            foreach(KeyValuePair<String, String> entry in this.headers) {
                stringBuilder.Append(entry.Key);
                stringBuilder.Append(": ");
                stringBuilder.Append(entry.Value);
                stringBuilder.Append("\r\n");
            }
            // This empty line ends the header block; no body is written.
            stringBuilder.Append("\r\n");

            return stringBuilder.ToString();
        }

        public byte[] FormatBytes() {
            return System.Text.Encoding.UTF8.GetBytes(FormatString());
        }
    }

    class HttpResponse {
        public static readonly TraceSource trace = new TraceSource("HttpResponse");

        private readonly string responseLine;
        private readonly Dictionary<string, string> headers;

        private HttpResponse(String responseLine, Dictionary<string, string> headers) {
            this.responseLine = responseLine;
            this.headers = headers;
        }
        
        public String ResponseLine {
            get {
                return this.responseLine;
            }
        }

        public String getHeader(String name) {
            // Lookup works in any letter case because names are lower-cased, but an absent header
            // makes the dictionary indexer throw KeyNotFoundException.
            return this.headers[name.ToLowerInvariant()];
        }

        public static HttpResponse Parse(String data) {
            // Because the text is split on \n and each line is trimmed later, \r\n endings also
            // work. Empty lines are dropped, so the data should hold only the head: any later line
            // without a colon makes the parse fail.
            String[] lines = data.Trim().Split(new char[] { '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
            if (lines.Length == 0) {
                return null;
            }

            String line = lines[0].Trim();
            if (! line.StartsWith("HTTP/")) {
                return null;
            }

            Dictionary<string, string> headers = new Dictionary<string, string>();
            for (int i = 1; i < lines.Length; ++i) {
                // Splitting only at the first colon keeps colons inside values, so "Host: a:80"
                // gives key "host" and value "a:80". A repeated header keeps its last value.
                String[] header = lines[i].Split(new char[] { ':' }, 2);
                if (header.Length != 2) {
                    return null;
                }
                String key = header[0].Trim().ToLowerInvariant();
                String value = header[1].Trim().ToLowerInvariant();
                headers[key] = value;
            }

            return new HttpResponse(line, headers);
        }
    }
}
