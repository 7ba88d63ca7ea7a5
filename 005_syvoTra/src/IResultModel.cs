/*
 * Defines the outcome record that every ApiClient request returns: a success flag, the HTTP status
 * or 401 fallback, and the response body or error text. It is exposed to COM through an AutoDual
 * class interface.
 */
using System.Runtime.InteropServices;

namespace syvoTra
{
    public interface IResultModel
    {
        bool IsSuccessfull { get; set; }
        string Data { get; set; }
        int StatusCode { get; set; }
    }

    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ResultModel : IResultModel
    {
        public bool IsSuccessfull { get; set; }
        public int StatusCode { get; set; }
        public string Data { get; set; }

        public ResultModel(bool isSuccessful, int statusCode, string data)
        {
            IsSuccessfull = isSuccessful;
            StatusCode = statusCode;
            Data = data;
        }
    }
}
