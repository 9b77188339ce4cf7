/*
 * Toggles Wi-Fi through the OpenNETCF radio list. Constructing the class reads the Wi-Fi state,
 * then switches it off if that state is "On" and on otherwise. Each static method enumerates the
 * radios afresh and silently ignores any exception.
 */
using OpenNETCF.WindowsMobile;

namespace WLANToggle
{
    public class WLANToggle
    {
        public WLANToggle()
        {

            // Any other result, including "Off" or "No Wifi", leads to WlanOn.
            if (WLANToggle.WlanStatus() == "On")
            {

                WLANToggle.WlanOff();

            }

            else
            {

                WLANToggle.WlanOn();
            }



        }


        public static void WlanOn()
        {

            Radios _Radios = Radios.GetRadios();

            // An exception part-way through the loop leaves any radios already switched as they
            // are, and the caller is not told.
            try
            {
                foreach (IRadio _Radio in _Radios)
                {
                    if (_Radio.RadioType == RadioType.Wifi)
                    {
                        // Sets every Wi-Fi radio found, not just the first.
                        _Radio.RadioState = RadioState.On;

                    }


                }
            }
            catch
            {
            }



        }

        public static void WlanOff()
        {

            Radios _Radios = Radios.GetRadios();

            try
            {
                foreach (IRadio _Radio in _Radios)
                {
                    if (_Radio.RadioType == RadioType.Wifi)
                    {
                        _Radio.RadioState = RadioState.Off;

                    }


                }
            }
            catch
            {
            }



        }

        public static string WlanStatus()
        {
            Radios _Radios = Radios.GetRadios();

            try
            {
                foreach (IRadio _Radio in _Radios)
                {
                    if (_Radio.RadioType == RadioType.Wifi)
                    {
                        // Only the first Wi-Fi radio's state is reported.
                        return _Radio.RadioState.ToString();


                    }


                }
            }
            catch
            {
            }
            // Reached when no radio is Wi-Fi or the enumeration throws.
            return "No Wifi";

        }



    }
}
