/*
 * Posts a zipped log batch as a multipart/form-data request with two parts: a text field named
 * project, and the zip file read from CmbiConfig.LOG_PATH. It returns the server's reply text. Any
 * failure to connect, write or read throws to the caller. A reply whose status is not OK becomes a
 * JSON string with success false, the same shape the caller parses.
 */
using System;
using System.Net;
using System.IO;
using System.Text;


namespace WellaTra
{
    class UploadFile
    {
        public static string PostLogFile(string url, string zipFileName)
        {
            // Default reply in the shape UploadTask parses; it is kept when no response body is
            // read.
            string responseStr = "{\"message\":\"失败\",\"success\":false}";
            // A fresh GUID per request gives a delimiter that is unlikely to appear in the zip
            // bytes.
            string boundary = Guid.NewGuid().ToString();
            string start_boundary = "--";
            string line_end = "\r\n";
            string charset = "UTF-8";

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.ContentType = "multipart/form-data;charset=utf-8;boundary=" + boundary;
            request.Method = "POST";
            request.KeepAlive = true;
            // Ten seconds, in milliseconds, for getting the request stream and the response.
            request.Timeout = 10000;

            StringBuilder sb = new StringBuilder();
            // First part: the boundary line, its headers, a blank line, then the fixed project
            // value and a line end.
            sb.Append(start_boundary).Append(boundary).Append(line_end)
            .Append("Content-Disposition: form-data; name=\"project\"" + line_end)
            .Append("Content-Type: text/plain; charset=" + charset + line_end)
            .Append("Content-Transfer-Encoding: 8bit" + line_end)
            .Append(line_end).Append("MBI001").Append(line_end);

            Byte[] apiParamBytes = Encoding.UTF8.GetBytes(sb.ToString());

            sb = new StringBuilder();
            // Header of the second part only; the file bytes are streamed after it, and the
            // filename sent is the zip's name in LOG_PATH.
            sb.Append(start_boundary).Append(boundary).Append(line_end)
            .Append("Content-Disposition: form-data; name=\"file\"; filename=\"" + zipFileName + "\"" + line_end)
            .Append("Content-Type: application/zip; charset=" + charset + line_end)
            .Append(line_end);

            Byte[] apiParamBytes2 = Encoding.UTF8.GetBytes(sb.ToString());
            // Closing delimiter with the trailing double dash, preceded by the line break that
            // ends the file part.
            Byte[] endBytes = Encoding.UTF8.GetBytes("\r\n--" + boundary + "--\r\n");

            Stream requestStream = request.GetRequestStream();
            requestStream.Write(apiParamBytes, 0, apiParamBytes.Length);
            requestStream.Write(apiParamBytes2, 0, apiParamBytes2.Length);
            //写入文件
            FileStream fs = new FileStream(CmbiConfig.LOG_PATH + zipFileName, FileMode.Open, FileAccess.Read);
            // The buffer holds the whole file, so the loop usually ends after one read; each pass
            // still writes only the count that read returned.
            byte[] bArr = new byte[fs.Length];
            int fr = 0;
            while ((fr = fs.Read(bArr, 0, bArr.Length)) != 0)
            {
                requestStream.Write(bArr, 0, fr);
            }
            fs.Close();
            requestStream.Write(endBytes, 0, endBytes.Length);
            requestStream.Close();
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            if (response.StatusCode == HttpStatusCode.OK)
            {
                Stream responseStream = response.GetResponseStream();
                StreamReader reader = new StreamReader(responseStream, Encoding.UTF8);
                responseStr = reader.ReadToEnd();
                reader.Close();
                responseStream.Close();
            }
            else
            {
                responseStr = "{\"message\":\"" + response.StatusDescription + "\",\"success\":false}";
            }
            response.Close();
            return responseStr;
        }
    }
}
