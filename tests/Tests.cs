/*
 * Each test points the radio stub at a temp file through RADIOS, runs WLANToggle and checks the
 * file or the reported status.
 */
using System;
using System.IO;
using Xunit;

namespace WLANToggle
{
    public class Tests
    {
        /// <summary>
        /// Sets RADIOS to a new temp file of these lines, which later GetRadios calls read.
        /// </summary>
        static string Phone(string radios)
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, radios);
            Environment.SetEnvironmentVariable("RADIOS", file);
            return file;
        }

        [Fact]
        public void ToggleSwitchesEveryWifiRadioOnly()
        {
            string file = Phone("Wifi On\nBluetooth On\nWifi On\n");
            new WLANToggle();
            Assert.Equal("Wifi Off\nBluetooth On\nWifi Off\n", File.ReadAllText(file));
            new WLANToggle();
            Assert.Equal("Wifi On\nBluetooth On\nWifi On\n", File.ReadAllText(file));
        }

        [Fact]
        public void StatusIsFirstWifiRadioOrNoWifi()
        {
            Phone("Bluetooth On\nWifi Off\nWifi On\n");
            // The first Wifi line, Off, decides the status over the later On.
            Assert.Equal("Off", WLANToggle.WlanStatus());
            Phone("Bluetooth On\n");
            Assert.Equal("No Wifi", WLANToggle.WlanStatus());
        }
    }
}
