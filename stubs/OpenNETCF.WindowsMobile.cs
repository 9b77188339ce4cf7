// Stand-in for the phone's radios: the file named by RADIOS holds one radio a line, its type and state.
using System;
using System.Collections.Generic;
using System.IO;

namespace OpenNETCF.WindowsMobile
{
    public enum RadioType
    {
        Phone,
        Wifi,
        Bluetooth
    }

    public enum RadioState
    {
        Off,
        On
    }

    public interface IRadio
    {
        RadioType RadioType { get; }
        RadioState RadioState { get; set; }
    }

    public class Radios : List<IRadio>
    {
        public static Radios GetRadios()
        {
            Radios _Radios = new Radios();
            string file = Environment.GetEnvironmentVariable("RADIOS");
            // Without an existing RADIOS file this gives an empty list, not the device's radios as
            // the library does.
            if (File.Exists(file))
            {
                string[] lines = File.ReadAllLines(file);
                for (int i = 0; i < lines.Length; i++)
                {
                    _Radios.Add(new Radio(file, i, lines[i].Split(' ')));
                }
            }
            return _Radios;
        }

        class Radio : IRadio
        {
            readonly string file;
            readonly int line;
            RadioState state;

            public Radio(string file, int line, string[] fields)
            {
                this.file = file;
                this.line = line;
                RadioType = Enum.Parse<RadioType>(fields[0]);
                state = Enum.Parse<RadioState>(fields[1]);
            }

            public RadioType RadioType { get; }

            public RadioState RadioState
            {
                get { return state; }
                set
                {
                    // Only rewrites this radio's line in the file; no device radio changes.
                    state = value;
                    string[] lines = File.ReadAllLines(file);
                    lines[line] = RadioType + " " + value;
                    File.WriteAllLines(file, lines);
                }
            }
        }
    }
}
