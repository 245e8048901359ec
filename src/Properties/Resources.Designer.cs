namespace DrariRel.Properties
{
    /// <summary>
    /// Typed access to the resources of Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("DrariRel.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }


        /// <summary>
        /// The BearingsHover_64 picture.
        /// </summary>
        internal static System.Drawing.Bitmap BearingsHover_64
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BearingsHover_64", resourceCulture); }
        }

        /// <summary>
        /// The BearingsSelected_64 picture.
        /// </summary>
        internal static System.Drawing.Bitmap BearingsSelected_64
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BearingsSelected_64", resourceCulture); }
        }

        /// <summary>
        /// The Bearings_64 picture.
        /// </summary>
        internal static System.Drawing.Bitmap Bearings_64
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Bearings_64", resourceCulture); }
        }

        /// <summary>
        /// The ElectricalHover_64 picture.
        /// </summary>
        internal static System.Drawing.Bitmap ElectricalHover_64
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ElectricalHover_64", resourceCulture); }
        }

        /// <summary>
        /// The ElectricalSelected_64 picture.
        /// </summary>
        internal static System.Drawing.Bitmap ElectricalSelected_64
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ElectricalSelected_64", resourceCulture); }
        }

        /// <summary>
        /// The Electrical_64 picture.
        /// </summary>
        internal static System.Drawing.Bitmap Electrical_64
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Electrical_64", resourceCulture); }
        }

        /// <summary>
        /// The HydraulicsHover_64 picture.
        /// </summary>
        internal static System.Drawing.Bitmap HydraulicsHover_64
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("HydraulicsHover_64", resourceCulture); }
        }

        /// <summary>
        /// The HydraulicsSelected_64 picture.
        /// </summary>
        internal static System.Drawing.Bitmap HydraulicsSelected_64
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("HydraulicsSelected_64", resourceCulture); }
        }

        /// <summary>
        /// The Hydraulics_64 picture.
        /// </summary>
        internal static System.Drawing.Bitmap Hydraulics_64
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Hydraulics_64", resourceCulture); }
        }

        /// <summary>
        /// The Icone picture.
        /// </summary>
        internal static System.Drawing.Bitmap Icone
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Icone", resourceCulture); }
        }

        /// <summary>
        /// The LeaksHover_64 picture.
        /// </summary>
        internal static System.Drawing.Bitmap LeaksHover_64
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("LeaksHover_64", resourceCulture); }
        }

        /// <summary>
        /// The LeaksSelected_64 picture.
        /// </summary>
        internal static System.Drawing.Bitmap LeaksSelected_64
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("LeaksSelected_64", resourceCulture); }
        }

        /// <summary>
        /// The Leaks_64 picture.
        /// </summary>
        internal static System.Drawing.Bitmap Leaks_64
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Leaks_64", resourceCulture); }
        }

        /// <summary>
        /// The LubricationHover_64 picture.
        /// </summary>
        internal static System.Drawing.Bitmap LubricationHover_64
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("LubricationHover_64", resourceCulture); }
        }

        /// <summary>
        /// The LubricationSelected_64 picture.
        /// </summary>
        internal static System.Drawing.Bitmap LubricationSelected_64
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("LubricationSelected_64", resourceCulture); }
        }

        /// <summary>
        /// The Lubrication_64 picture.
        /// </summary>
        internal static System.Drawing.Bitmap Lubrication_64
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Lubrication_64", resourceCulture); }
        }

        /// <summary>
        /// The NoImage picture.
        /// </summary>
        internal static System.Drawing.Bitmap NoImage
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("NoImage", resourceCulture); }
        }

        /// <summary>
        /// The RapsodyBoxConnection_Bluetooth picture.
        /// </summary>
        internal static System.Drawing.Bitmap RapsodyBoxConnection_Bluetooth
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("RapsodyBoxConnection_Bluetooth", resourceCulture); }
        }

        /// <summary>
        /// The RapsodyBoxConnection_NoBluetooth picture.
        /// </summary>
        internal static System.Drawing.Bitmap RapsodyBoxConnection_NoBluetooth
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("RapsodyBoxConnection_NoBluetooth", resourceCulture); }
        }

        /// <summary>
        /// The RapsodyBoxConnection_USB picture.
        /// </summary>
        internal static System.Drawing.Bitmap RapsodyBoxConnection_USB
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("RapsodyBoxConnection_USB", resourceCulture); }
        }

        /// <summary>
        /// The SteamHover_64 picture.
        /// </summary>
        internal static System.Drawing.Bitmap SteamHover_64
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("SteamHover_64", resourceCulture); }
        }

        /// <summary>
        /// The SteamSelected_64 picture.
        /// </summary>
        internal static System.Drawing.Bitmap SteamSelected_64
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("SteamSelected_64", resourceCulture); }
        }

        /// <summary>
        /// The Steam_64 picture.
        /// </summary>
        internal static System.Drawing.Bitmap Steam_64
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Steam_64", resourceCulture); }
        }

        /// <summary>
        /// The TightnessHover_64 picture.
        /// </summary>
        internal static System.Drawing.Bitmap TightnessHover_64
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("TightnessHover_64", resourceCulture); }
        }

        /// <summary>
        /// The TightnessSelected_64 picture.
        /// </summary>
        internal static System.Drawing.Bitmap TightnessSelected_64
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("TightnessSelected_64", resourceCulture); }
        }

        /// <summary>
        /// The Tightness_64 picture.
        /// </summary>
        internal static System.Drawing.Bitmap Tightness_64
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Tightness_64", resourceCulture); }
        }

        /// <summary>
        /// The ValveHover_64 picture.
        /// </summary>
        internal static System.Drawing.Bitmap ValveHover_64
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ValveHover_64", resourceCulture); }
        }

        /// <summary>
        /// The ValveSelected_64 picture.
        /// </summary>
        internal static System.Drawing.Bitmap ValveSelected_64
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ValveSelected_64", resourceCulture); }
        }

        /// <summary>
        /// The Valve_64 picture.
        /// </summary>
        internal static System.Drawing.Bitmap Valve_64
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Valve_64", resourceCulture); }
        }

        /// <summary>
        /// The check picture.
        /// </summary>
        internal static System.Drawing.Bitmap check
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("check", resourceCulture); }
        }

        /// <summary>
        /// The error picture.
        /// </summary>
        internal static System.Drawing.Bitmap error
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("error", resourceCulture); }
        }

        /// <summary>
        /// The icoAbout picture.
        /// </summary>
        internal static System.Drawing.Bitmap icoAbout
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icoAbout", resourceCulture); }
        }

        /// <summary>
        /// The icoAddDirectoryHover_39 picture.
        /// </summary>
        internal static System.Drawing.Bitmap icoAddDirectoryHover_39
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icoAddDirectoryHover_39", resourceCulture); }
        }

        /// <summary>
        /// The icoAddDirectory_39 picture.
        /// </summary>
        internal static System.Drawing.Bitmap icoAddDirectory_39
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icoAddDirectory_39", resourceCulture); }
        }

        /// <summary>
        /// The icoAddFileHover_39 picture.
        /// </summary>
        internal static System.Drawing.Bitmap icoAddFileHover_39
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icoAddFileHover_39", resourceCulture); }
        }

        /// <summary>
        /// The icoAddFile_39 picture.
        /// </summary>
        internal static System.Drawing.Bitmap icoAddFile_39
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icoAddFile_39", resourceCulture); }
        }

        /// <summary>
        /// The icoBluetooth picture.
        /// </summary>
        internal static System.Drawing.Bitmap icoBluetooth
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icoBluetooth", resourceCulture); }
        }

        /// <summary>
        /// The icoClose picture.
        /// </summary>
        internal static System.Drawing.Bitmap icoClose
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icoClose", resourceCulture); }
        }

        /// <summary>
        /// The icoDelete picture.
        /// </summary>
        internal static System.Drawing.Bitmap icoDelete
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icoDelete", resourceCulture); }
        }

        /// <summary>
        /// The icoDeleteHover picture.
        /// </summary>
        internal static System.Drawing.Bitmap icoDeleteHover
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icoDeleteHover", resourceCulture); }
        }

        /// <summary>
        /// The icoInteractive_64 picture.
        /// </summary>
        internal static System.Drawing.Bitmap icoInteractive_64
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icoInteractive_64", resourceCulture); }
        }

        /// <summary>
        /// The icoLicense_64 picture.
        /// </summary>
        internal static System.Drawing.Bitmap icoLicense_64
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icoLicense_64", resourceCulture); }
        }

        /// <summary>
        /// The icoLoading picture.
        /// </summary>
        internal static System.Drawing.Bitmap icoLoading
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icoLoading", resourceCulture); }
        }

        /// <summary>
        /// The icoPassive_64 picture.
        /// </summary>
        internal static System.Drawing.Bitmap icoPassive_64
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icoPassive_64", resourceCulture); }
        }

        /// <summary>
        /// The icoPlayMouseHover picture.
        /// </summary>
        internal static System.Drawing.Bitmap icoPlayMouseHover
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icoPlayMouseHover", resourceCulture); }
        }

        /// <summary>
        /// The icoPlay_64 picture.
        /// </summary>
        internal static System.Drawing.Bitmap icoPlay_64
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icoPlay_64", resourceCulture); }
        }

        /// <summary>
        /// The icoStop picture.
        /// </summary>
        internal static System.Drawing.Bitmap icoStop
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icoStop", resourceCulture); }
        }

        /// <summary>
        /// The icoStopMouseHover picture.
        /// </summary>
        internal static System.Drawing.Bitmap icoStopMouseHover
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icoStopMouseHover", resourceCulture); }
        }

        /// <summary>
        /// The icoUSB picture.
        /// </summary>
        internal static System.Drawing.Bitmap icoUSB
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icoUSB", resourceCulture); }
        }

        /// <summary>
        /// The icoZoomMouseHover picture.
        /// </summary>
        internal static System.Drawing.Bitmap icoZoomMouseHover
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icoZoomMouseHover", resourceCulture); }
        }

        /// <summary>
        /// The icoZoomPic picture.
        /// </summary>
        internal static System.Drawing.Bitmap icoZoomPic
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icoZoomPic", resourceCulture); }
        }

        /// <summary>
        /// The icoZoomSelected picture.
        /// </summary>
        internal static System.Drawing.Bitmap icoZoomSelected
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icoZoomSelected", resourceCulture); }
        }

        /// <summary>
        /// The refreshIco picture.
        /// </summary>
        internal static System.Drawing.Bitmap refreshIco
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("refreshIco", resourceCulture); }
        }

        /// <summary>
        /// The status_checked picture.
        /// </summary>
        internal static System.Drawing.Bitmap status_checked
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("status_checked", resourceCulture); }
        }

        /// <summary>
        /// The status_question picture.
        /// </summary>
        internal static System.Drawing.Bitmap status_question
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("status_question", resourceCulture); }
        }

        /// <summary>
        /// The status_unchecked picture.
        /// </summary>
        internal static System.Drawing.Bitmap status_unchecked
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("status_unchecked", resourceCulture); }
        }

        /// <summary>
        /// The zoom cursor, a .cur file.
        /// </summary>
        internal static byte[] CursorZoom
        {
            get { return (byte[])ResourceManager.GetObject("CursorZoom", resourceCulture); }
        }

        /// <summary>
        /// The descriptions of the built-in sounds.
        /// </summary>
        internal static string DescriptionDemo
        {
            get { return ResourceManager.GetString("DescriptionDemo", resourceCulture); }
        }

        /// <summary>
        /// The interactive scenarios.
        /// </summary>
        internal static string scenarii
        {
            get { return ResourceManager.GetString("scenarii", resourceCulture); }
        }
    }
}
