// Stand-in for the RTU unit at the far end of the serial line (the device itself is not rebuilt).
// It reads "@HEAD;field;..." commands ended by CR on standard input and writes one reply line
// ended by CR LF on standard output: "RTU;HEAD;STATUS;data...", status OK, NO or ER, data from
// field 3, the layout that CLSGetting and CLSSetting read. socat gives it a pty.
// Its state comes from the text file named on the command line, one "HEAD=fields" line a command
// head (records as "ARPT;n=..." and "RDEVT;n=..."; "HEAD=" removes the head), and changes with the commands: a write stores
// its fields under its head and the matching read returns them; a read of a head the state lacks
// answers ER.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

class UnitStandIn
{
    static Dictionary<string, string> state;
    static string strStateFile;
    // Commands whose first fields select the entry, as "@MAIO0;type;channel" does.
    static Dictionary<string, int> keyFields = new Dictionary<string, int>
        { { "ARPT", 1 }, { "RDEVT", 1 }, { "AIINF", 1 }, { "MAIO", 2 } };
    // The plain-text description reads and their hex (Unicode) twins share one entry a channel.
    static Dictionary<string, string> hexTwin = new Dictionary<string, string>
        { { "DINE", "DINU" }, { "DONE", "DONU" }, { "EVTE", "EVTU" } };

    static void Main(string[] args)
    {
        strStateFile = args[0];
        state = Load();
        Stream input = Console.OpenStandardInput();
        Stream output = Console.OpenStandardOutput();
        StringBuilder cmd = new StringBuilder();
        int b;
        while ((b = input.ReadByte()) >= 0)
        {
            if (b != '\r')
            {
                if (b != '\n') cmd.Append((char)b);
                continue;
            }
            string reply = Answer(cmd.ToString());
            cmd.Clear();
            if (reply == null) continue;
            byte[] bytes = Encoding.ASCII.GetBytes(reply + "\r\n");
            output.Write(bytes, 0, bytes.Length);
            output.Flush();
        }
    }

    static Dictionary<string, string> Load()
    {
        Dictionary<string, string> d = new Dictionary<string, string>();
        foreach (string line in File.ReadAllLines(strStateFile))
        {
            int i = line.IndexOf('=');
            if (i <= 0 || line.StartsWith("#")) continue;
            // A later line for the same head wins; an empty one removes it.
            d.Remove(line.Substring(0, i));
            if (i + 1 < line.Length) d[line.Substring(0, i)] = line.Substring(i + 1);
        }
        return d;
    }

    static string Get(string key)
    {
        string v;
        return state.TryGetValue(key, out v) ? v : null;
    }

    static string Answer(string line)
    {
        if (!line.StartsWith("@")) return null;
        string[] parts = line.Substring(1).Split(';');
        string head = parts[0];
        string word = new string(head.TakeWhile(char.IsLetter).ToArray());
        string[] fields = parts.Skip(1).ToArray();
        string data = string.Join(";", fields);
        int iKeys;
        keyFields.TryGetValue(word, out iKeys);
        string key = string.Join(";", parts.Take(1 + iKeys));
        bool bRead = fields.Skip(iKeys).All(f => f == "");

        switch (head)
        {
            case "DEBUG":
                return null;
            case "XXX":
                return Reply(head, "OK", "");
            case "LOGIN":
                bool bOk = data == Get("PASS");
                if (bOk) SetField("ISLOGIN", 0, "1");
                return Reply(head, bOk ? "OK" : "NO", Field("ISLOGIN", 1));
            case "ISLOGIN":
                if (bRead) break;
                SetField("ISLOGIN", 0, fields[0]);
                return Reply(head, "OK", "");
            case "PASS":
                if (bRead) break;
                if (fields[0] != Get("PASS")) return Reply(head, "NO", "");
                state["PASS"] = fields[1];
                return Reply(head, "OK", "");
            case "CPIN":
                if (fields[0] != Field("CPIN", 0)) return Reply(head, "ER", "");
                if (fields.Length > 1) state["CPIN"] = fields[1];
                return Reply(head, "OK", "");
            case "ACTV":
                return Reply(head, "OK", string.Join(";", Enumerable.Range(0, 6).Select(i => Field("CN" + i, 0))));
            case "ACTALM":
                return Reply(head, "OK", string.Join(";", Enumerable.Range(0, 6).Select(i => Field("CTALM" + i, 0) + "-" + Field("CTALM" + i, 1))));
            case "MSPEED":
                // A device the unit knows (a Modbus status entry with this address) answers result 1
                // and its query time; any other address times out, result -2.
                string dev = Enumerable.Range(0, 3).Select(i => "STMDEV" + i).FirstOrDefault(k => Field(k, 1) == fields[0]);
                return Reply(head, "OK", dev == null ? "-2;0" : "1;" + Field(dev, 3));
            case "MRPWQ2M3P6":
                // The reset restarts the unit, which drops the login.
                SetField("ISLOGIN", 0, "0");
                return Reply(head, "OK", "");
            case "MST2HPZU8F":
                // The defaults are the state the unit started with; the login stays.
                string login = Get("ISLOGIN");
                state = Load();
                state["ISLOGIN"] = login;
                return Reply(head, "OK", "");
        }

        if ((word == "ARPT" || word == "RDEVT") && bRead)
        {
            if (fields[0] == "(-CLR)")
            {
                foreach (string k in state.Keys.Where(k => k.StartsWith(word + ";")).ToList()) state.Remove(k);
                return Reply(head, "OK", "");
            }
            if (fields[0] == "0")
                return Reply(head, "OK", "0;" + state.Keys.Count(k => k.StartsWith(word + ";")));
            string rec = Get(key);
            return rec == null ? Reply(head, "ER", "") : Reply(head, "OK", fields[0] + ";" + rec);
        }

        // The entry of the other form of a description command, for the same channel.
        string twin = hexTwin.Where(t => t.Key == word || t.Value == word)
            .Select(t => (t.Key == word ? t.Value : t.Key) + head.Substring(word.Length)).FirstOrDefault();
        if (!bRead)
        {
            // "(-CLR)" empties a field; an entry with every field empty is removed.
            string value = string.Join(";", fields.Skip(iKeys).Select(f => f == "(-CLR)" ? "" : f));
            if (value.Replace(";", "") == "") state.Remove(key); else state[key] = value;
            if (twin != null) state.Remove(twin);
            return Reply(head, "OK", "");
        }
        if (hexTwin.ContainsKey(word))
        {
            // The plain read of a description written in hex gives its bytes as characters.
            string text = Get(key) ?? (Get(twin) == null ? null : HexToText(Get(twin)));
            return text == null ? Reply(head, "ER", "") : Reply(head, "OK", "0;" + text);
        }
        if (twin != null)
        {
            // The hex read gives a description written in hex as hex (1), a plain one as text (0).
            string desc = Get(key) != null ? "1;" + Get(key) : Get(twin) != null ? "0;" + Get(twin) : null;
            return desc == null ? Reply(head, "ER", "") : Reply(head, "OK", desc);
        }

        string stored = Get(key);
        return stored == null ? Reply(head, "ER", "") : Reply(head, "OK", (iKeys > 0 ? string.Join(";", fields) + ";" : "") + stored);
    }

    static string HexToText(string hex)
    {
        StringBuilder sb = new StringBuilder();
        for (int i = 0; i + 1 < hex.Length; i += 2) sb.Append((char)Convert.ToByte(hex.Substring(i, 2), 16));
        return sb.ToString();
    }

    static string Field(string key, int i)
    {
        string[] f = (Get(key) ?? "").Split(';');
        return i < f.Length ? f[i] : "";
    }

    static void SetField(string key, int i, string value)
    {
        List<string> f = (Get(key) ?? "").Split(';').ToList();
        while (f.Count <= i) f.Add("0");
        f[i] = value;
        state[key] = string.Join(";", f);
    }

    static string Reply(string head, string status, string data)
    {
        return "RTU;" + head + ";" + status + (data == "" ? "" : ";" + data);
    }
}
