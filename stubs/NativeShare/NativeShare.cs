// Stand-in for NativeShare (the native share-sheet plugin): there is no share sheet; a share is
// only logged.
using System.Collections.Generic;

public class NativeShare
{
    private readonly List<string> files = new List<string>();
    private string subject = "";
    private string text = "";

    public NativeShare AddFile(string filePath)
    {
        files.Add(filePath);
        return this;
    }

    public NativeShare SetSubject(string subject)
    {
        this.subject = subject;
        return this;
    }

    public NativeShare SetText(string text)
    {
        this.text = text;
        return this;
    }

    public void Share() => UnityEngine.Debug.Log($"NativeShare: \"{subject}\" \"{text}\" {string.Join(", ", files)}");
}
