/*
 * Sends an email with one attachment through the Java sharing bridge, passing the bytes unchanged.
 */
using UnityEngine;

namespace Assets.Code.Managers.Native.Android
{
  public class SharingManager : Manager
  {
    public void SendMail(string to, string subject, string body, string attachmentFileName, byte[] attachmentByteArray)
    {
      androidJavaObject.Call("sendMail", to, subject, body, attachmentFileName, attachmentByteArray);
    }
  }
}
