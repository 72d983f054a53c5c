namespace Fenrevel.Localization {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public partial class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Fenrevel.Localization.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File System.
        /// </summary>
        public static string File_System {
            get {
                return ResourceManager.GetString("File_System", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filter.
        /// </summary>
        public static string Filter {
            get {
                return ResourceManager.GetString("Filter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filter by this Device.
        /// </summary>
        public static string Filter_by_this_Device {
            get {
                return ResourceManager.GetString("Filter_by_this_Device", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filter by this Panel.
        /// </summary>
        public static string Filter_by_this_Panel {
            get {
                return ResourceManager.GetString("Filter_by_this_Panel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filter by placeholder0.
        /// </summary>
        public static string Filter_placeholder0 {
            get {
                return ResourceManager.GetString("Filter_placeholder0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filters.
        /// </summary>
        public static string Filters {
            get {
                return ResourceManager.GetString("Filters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finish.
        /// </summary>
        public static string Finish {
            get {
                return ResourceManager.GetString("Finish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fire.
        /// </summary>
        public static string Fire {
            get {
                return ResourceManager.GetString("Fire", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fire Alarm.
        /// </summary>
        public static string Fire_Alarm {
            get {
                return ResourceManager.GetString("Fire_Alarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fire Drill.
        /// </summary>
        public static string Fire_Drill {
            get {
                return ResourceManager.GetString("Fire_Drill", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fire Drill Activated.
        /// </summary>
        public static string Fire_Drill_Activated {
            get {
                return ResourceManager.GetString("Fire_Drill_Activated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fire Drill Restored.
        /// </summary>
        public static string Fire_Drill_Restored {
            get {
                return ResourceManager.GetString("Fire_Drill_Restored", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fire Fighter Telephone.
        /// </summary>
        public static string Fire_Fighter_Telephone {
            get {
                return ResourceManager.GetString("Fire_Fighter_Telephone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fire Input.
        /// </summary>
        public static string Fire_Input {
            get {
                return ResourceManager.GetString("Fire_Input", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fire is Higher Priority.
        /// </summary>
        public static string Fire_is_Higher_Priority {
            get {
                return ResourceManager.GetString("Fire_is_Higher_Priority", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fire Service Access Elevators Status Panel.
        /// </summary>
        public static string Fire_Service_Access_Elevators_Status_Panel {
            get {
                return ResourceManager.GetString("Fire_Service_Access_Elevators_Status_Panel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fire signals are prioritized over ECS signals.
        /// </summary>
        public static string Fire_signals_are_prioritized_over_ECS_signals {
            get {
                return ResourceManager.GetString("Fire_signals_are_prioritized_over_ECS_signals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First Zone.
        /// </summary>
        public static string First_Zone {
            get {
                return ResourceManager.GetString("First_Zone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First Zone Address.
        /// </summary>
        public static string First_Zone_Address {
            get {
                return ResourceManager.GetString("First_Zone_Address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fix.
        /// </summary>
        public static string Fix {
            get {
                return ResourceManager.GetString("Fix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fixed Heat Detector.
        /// </summary>
        public static string Fixed_Heat_Detector {
            get {
                return ResourceManager.GetString("Fixed_Heat_Detector", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fixed ROR Heat Sensitivity.
        /// </summary>
        public static string Fixed_ROR_Heat_Sensitivity {
            get {
                return ResourceManager.GetString("Fixed_ROR_Heat_Sensitivity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Floor Name.
        /// </summary>
        public static string Floor_Name {
            get {
                return ResourceManager.GetString("Floor_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Floor Overview.
        /// </summary>
        public static string Floor_Overview {
            get {
                return ResourceManager.GetString("Floor_Overview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Floor Overview Name.
        /// </summary>
        public static string Floor_Overview_Name {
            get {
                return ResourceManager.GetString("Floor_Overview_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Floor Overview Selection.
        /// </summary>
        public static string Floor_Overview_Selection {
            get {
                return ResourceManager.GetString("Floor_Overview_Selection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FMT.
        /// </summary>
        public static string FMT {
            get {
                return ResourceManager.GetString("FMT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FOW Demo.
        /// </summary>
        public static string FOW_Demo {
            get {
                return ResourceManager.GetString("FOW_Demo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Friday.
        /// </summary>
        public static string Friday {
            get {
                return ResourceManager.GetString("Friday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to From.
        /// </summary>
        public static string From {
            get {
                return ResourceManager.GetString("From", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FSAE.
        /// </summary>
        public static string FSAE {
            get {
                return ResourceManager.GetString("FSAE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FSAE Hoistway Auto Indicator.
        /// </summary>
        public static string FSAE_Hoistway_Auto_Indicator {
            get {
                return ResourceManager.GetString("FSAE_Hoistway_Auto_Indicator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FSAE Hoistway Lights.
        /// </summary>
        public static string FSAE_Hoistway_Lights {
            get {
                return ResourceManager.GetString("FSAE_Hoistway_Lights", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FSAE Hoistway Manual Off.
        /// </summary>
        public static string FSAE_Hoistway_Manual_Off {
            get {
                return ResourceManager.GetString("FSAE_Hoistway_Manual_Off", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FSAE Hoistway Manual On.
        /// </summary>
        public static string FSAE_Hoistway_Manual_On {
            get {
                return ResourceManager.GetString("FSAE_Hoistway_Manual_On", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FSAE Hoistway Manual Override.
        /// </summary>
        public static string FSAE_Hoistway_Manual_Override {
            get {
                return ResourceManager.GetString("FSAE_Hoistway_Manual_Override", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FSAE Hoistway Off Indicator.
        /// </summary>
        public static string FSAE_Hoistway_Off_Indicator {
            get {
                return ResourceManager.GetString("FSAE_Hoistway_Off_Indicator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FSAE Hoistway Off Relay.
        /// </summary>
        public static string FSAE_Hoistway_Off_Relay {
            get {
                return ResourceManager.GetString("FSAE_Hoistway_Off_Relay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FSAE Hoistway On Indicator.
        /// </summary>
        public static string FSAE_Hoistway_On_Indicator {
            get {
                return ResourceManager.GetString("FSAE_Hoistway_On_Indicator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FSAE Hoistway On Relay.
        /// </summary>
        public static string FSAE_Hoistway_On_Relay {
            get {
                return ResourceManager.GetString("FSAE_Hoistway_On_Relay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FSAE Manual Control Auto.
        /// </summary>
        public static string FSAE_Manual_Control_Auto {
            get {
                return ResourceManager.GetString("FSAE_Manual_Control_Auto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FSAE Manual Control Off.
        /// </summary>
        public static string FSAE_Manual_Control_Off {
            get {
                return ResourceManager.GetString("FSAE_Manual_Control_Off", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FSAE Manual Control On.
        /// </summary>
        public static string FSAE_Manual_Control_On {
            get {
                return ResourceManager.GetString("FSAE_Manual_Control_On", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FSAE Monitor.
        /// </summary>
        public static string FSAE_Monitor {
            get {
                return ResourceManager.GetString("FSAE_Monitor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FSAE Monitoring Indicator.
        /// </summary>
        public static string FSAE_Monitoring_Indicator {
            get {
                return ResourceManager.GetString("FSAE_Monitoring_Indicator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FSAE Normal Indicator.
        /// </summary>
        public static string FSAE_Normal_Indicator {
            get {
                return ResourceManager.GetString("FSAE_Normal_Indicator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FSAE Unsafe Indicator.
        /// </summary>
        public static string FSAE_Unsafe_Indicator {
            get {
                return ResourceManager.GetString("FSAE_Unsafe_Indicator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FSB Missing.
        /// </summary>
        public static string FSB_Missing {
            get {
                return ResourceManager.GetString("FSB_Missing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Full.
        /// </summary>
        public static string Full {
            get {
                return ResourceManager.GetString("Full", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Full Remote Keypad.
        /// </summary>
        public static string Full_Remote_Keypad {
            get {
                return ResourceManager.GetString("Full_Remote_Keypad", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gateway.
        /// </summary>
        public static string Gateway {
            get {
                return ResourceManager.GetString("Gateway", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General Output.
        /// </summary>
        public static string General_Output {
            get {
                return ResourceManager.GetString("General_Output", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General Purpose Output.
        /// </summary>
        public static string General_Purpose_Output {
            get {
                return ResourceManager.GetString("General_Purpose_Output", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General System Trouble Indicator.
        /// </summary>
        public static string General_System_Trouble_Indicator {
            get {
                return ResourceManager.GetString("General_System_Trouble_Indicator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generate.
        /// </summary>
        public static string Generate {
            get {
                return ResourceManager.GetString("Generate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generated on Client.
        /// </summary>
        public static string Generated_on_Client {
            get {
                return ResourceManager.GetString("Generated_on_Client", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generating graphic, please wait....
        /// </summary>
        public static string Generating_graphic_please_wait {
            get {
                return ResourceManager.GetString("Generating_graphic_please_wait", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Get Profiles.
        /// </summary>
        public static string Get_Profiles {
            get {
                return ResourceManager.GetString("Get_Profiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Global.
        /// </summary>
        public static string Global {
            get {
                return ResourceManager.GetString("Global", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Global Settings.
        /// </summary>
        public static string Global_Settings {
            get {
                return ResourceManager.GetString("Global_Settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Handset.
        /// </summary>
        public static string Handset {
            get {
                return ResourceManager.GetString("Handset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat.
        /// </summary>
        public static string Heat {
            get {
                return ResourceManager.GetString("Heat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat Alarm Set Point.
        /// </summary>
        public static string Heat_Alarm_Set_Point {
            get {
                return ResourceManager.GetString("Heat_Alarm_Set_Point", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat Combo Detector.
        /// </summary>
        public static string Heat_Combo_Detector {
            get {
                return ResourceManager.GetString("Heat_Combo_Detector", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat Current.
        /// </summary>
        public static string Heat_Current {
            get {
                return ResourceManager.GetString("Heat_Current", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat Detector PADHD.
        /// </summary>
        public static string Heat_Detector_PADHD {
            get {
                return ResourceManager.GetString("Heat_Detector_PADHD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat Detector PADHD with Relay Base PADRB.
        /// </summary>
        public static string Heat_Detector_PADHD_with_Relay_Base_PADRB {
            get {
                return ResourceManager.GetString("Heat_Detector_PADHD_with_Relay_Base_PADRB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat Detector PADHD with Sounder Base PADSB/LFSB.
        /// </summary>
        public static string Heat_Detector_PADHD_with_Sounder_Base_PADSB_LFSB {
            get {
                return ResourceManager.GetString("Heat_Detector_PADHD_with_Sounder_Base_PADSB_LFSB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat Fixed Detector.
        /// </summary>
        public static string Heat_Fixed_Detector {
            get {
                return ResourceManager.GetString("Heat_Fixed_Detector", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat Low Peak.
        /// </summary>
        public static string Heat_Low_Peak {
            get {
                return ResourceManager.GetString("Heat_Low_Peak", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat Low Set Point.
        /// </summary>
        public static string Heat_Low_Set_Point {
            get {
                return ResourceManager.GetString("Heat_Low_Set_Point", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat Peak.
        /// </summary>
        public static string Heat_Peak {
            get {
                return ResourceManager.GetString("Heat_Peak", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat ROR Peak.
        /// </summary>
        public static string Heat_ROR_Peak {
            get {
                return ResourceManager.GetString("Heat_ROR_Peak", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat Sensitivity.
        /// </summary>
        public static string Heat_Sensitivity {
            get {
                return ResourceManager.GetString("Heat_Sensitivity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat Sensor.
        /// </summary>
        public static string Heat_Sensor {
            get {
                return ResourceManager.GetString("Heat_Sensor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heat With Sounder.
        /// </summary>
        public static string Heat_With_Sounder {
            get {
                return ResourceManager.GetString("Heat_With_Sounder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hebrew.
        /// </summary>
        public static string Hebrew {
            get {
                return ResourceManager.GetString("Hebrew", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Height.
        /// </summary>
        public static string Height {
            get {
                return ResourceManager.GetString("Height", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Help.
        /// </summary>
        public static string Help {
            get {
                return ResourceManager.GetString("Help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to History.
        /// </summary>
        public static string History {
            get {
                return ResourceManager.GetString("History", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hoistway Lights Power Fail.
        /// </summary>
        public static string Hoistway_Lights_Power_Fail {
            get {
                return ResourceManager.GetString("Hoistway_Lights_Power_Fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hoistway Lights Power Fail Indicator.
        /// </summary>
        public static string Hoistway_Lights_Power_Fail_Indicator {
            get {
                return ResourceManager.GetString("Hoistway_Lights_Power_Fail_Indicator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hoistway Manual Control.
        /// </summary>
        public static string Hoistway_Manual_Control {
            get {
                return ResourceManager.GetString("Hoistway_Manual_Control", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hoistway Manual Control Off.
        /// </summary>
        public static string Hoistway_Manual_Control_Off {
            get {
                return ResourceManager.GetString("Hoistway_Manual_Control_Off", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hoistway Manual Control Off Input.
        /// </summary>
        public static string Hoistway_Manual_Control_Off_Input {
            get {
                return ResourceManager.GetString("Hoistway_Manual_Control_Off_Input", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hoistway Manual Control Off Relay.
        /// </summary>
        public static string Hoistway_Manual_Control_Off_Relay {
            get {
                return ResourceManager.GetString("Hoistway_Manual_Control_Off_Relay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hoistway Manual Control On.
        /// </summary>
        public static string Hoistway_Manual_Control_On {
            get {
                return ResourceManager.GetString("Hoistway_Manual_Control_On", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hoistway Manual Control On Input.
        /// </summary>
        public static string Hoistway_Manual_Control_On_Input {
            get {
                return ResourceManager.GetString("Hoistway_Manual_Control_On_Input", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hoistway Manual Control On Relay.
        /// </summary>
        public static string Hoistway_Manual_Control_On_Relay {
            get {
                return ResourceManager.GetString("Hoistway_Manual_Control_On_Relay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Horizontal Position.
        /// </summary>
        public static string Horizontal_Position {
            get {
                return ResourceManager.GetString("Horizontal_Position", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HVAC Reset.
        /// </summary>
        public static string HVAC_Reset {
            get {
                return ResourceManager.GetString("HVAC_Reset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HVAC Restart.
        /// </summary>
        public static string HVAC_Restart {
            get {
                return ResourceManager.GetString("HVAC_Restart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HVAC Shutdown.
        /// </summary>
        public static string HVAC_Shutdown {
            get {
                return ResourceManager.GetString("HVAC_Shutdown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hyperlink Icon.
        /// </summary>
        public static string Hyperlink_Icon {
            get {
                return ResourceManager.GetString("Hyperlink_Icon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to I have read and agree to the terms of the Fenrevel customer agreement.
        /// </summary>
        public static string I_have_read_and_agree_to_the_terms_of_the_Fenrevel_customer_agreement {
            get {
                return ResourceManager.GetString("I_have_read_and_agree_to_the_terms_of_the_Fenrevel_customer_agreement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Icon.
        /// </summary>
        public static string Icon {
            get {
                return ResourceManager.GetString("Icon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Icon Image.
        /// </summary>
        public static string Icon_Image {
            get {
                return ResourceManager.GetString("Icon_Image", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Icon Text Color.
        /// </summary>
        public static string Icon_Text_Color {
            get {
                return ResourceManager.GetString("Icon_Text_Color", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Icons.
        /// </summary>
        public static string Icons {
            get {
                return ResourceManager.GetString("Icons", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IDC6.
        /// </summary>
        public static string IDC6 {
            get {
                return ResourceManager.GetString("IDC6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image Files.
        /// </summary>
        public static string Image_Files {
            get {
                return ResourceManager.GetString("Image_Files", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import Server Data.
        /// </summary>
        public static string Import_Server_Data {
            get {
                return ResourceManager.GetString("Import_Server_Data", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Importing configuration.
        /// </summary>
        public static string Importing_configuration {
            get {
                return ResourceManager.GetString("Importing_configuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Importing {0} of {1}.
        /// </summary>
        public static string Importing_placeholder0_of_placeholder1 {
            get {
                return ResourceManager.GetString("Importing_placeholder0_of_placeholder1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In use. Cannot delete.
        /// </summary>
        public static string In_use_Cannot_delete {
            get {
                return ResourceManager.GetString("In_use_Cannot_delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inactive/No Fault.
        /// </summary>
        public static string Inactive_NoFault {
            get {
                return ResourceManager.GetString("Inactive_NoFault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Information.
        /// </summary>
        public static string Information {
            get {
                return ResourceManager.GetString("Information", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Initializing Signal Counters.
        /// </summary>
        public static string Initializing_Signal_Counters {
            get {
                return ResourceManager.GetString("Initializing_Signal_Counters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input.
        /// </summary>
        public static string Input {
            get {
                return ResourceManager.GetString("Input", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input Activated.
        /// </summary>
        public static string Input_Activated {
            get {
                return ResourceManager.GetString("Input_Activated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input Deactivated.
        /// </summary>
        public static string Input_Deactivated {
            get {
                return ResourceManager.GetString("Input_Deactivated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input Notification Class.
        /// </summary>
        public static string Input_Notification_Class {
            get {
                return ResourceManager.GetString("Input_Notification_Class", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to InsPv.
        /// </summary>
        public static string InsPv {
            get {
                return ResourceManager.GetString("InsPv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Install.
        /// </summary>
        public static string Install {
            get {
                return ResourceManager.GetString("Install", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Install failed.
        /// </summary>
        public static string Install_failed {
            get {
                return ResourceManager.GetString("Install_failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Install License.
        /// </summary>
        public static string Install_License {
            get {
                return ResourceManager.GetString("Install_License", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Installation.
        /// </summary>
        public static string Installation {
            get {
                return ResourceManager.GetString("Installation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Installation cancelled.
        /// </summary>
        public static string Installation_cancelled {
            get {
                return ResourceManager.GetString("Installation_cancelled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Installation complete.
        /// </summary>
        public static string Installation_complete {
            get {
                return ResourceManager.GetString("Installation_complete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Installation failed.
        /// </summary>
        public static string Installation_failed {
            get {
                return ResourceManager.GetString("Installation_failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Installer.
        /// </summary>
        public static string Installer {
            get {
                return ResourceManager.GetString("Installer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Instance Number.
        /// </summary>
        public static string Instance_Number {
            get {
                return ResourceManager.GetString("Instance_Number", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Instance Number is already in use.
        /// </summary>
        public static string Instance_Number_is_already_in_use {
            get {
                return ResourceManager.GetString("Instance_Number_is_already_in_use", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Integrated Amplifier.
        /// </summary>
        public static string Integrated_Amplifier {
            get {
                return ResourceManager.GetString("Integrated_Amplifier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IntelliCom.
        /// </summary>
        public static string IntelliCom {
            get {
                return ResourceManager.GetString("IntelliCom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IntelliCom Cellular Trouble.
        /// </summary>
        public static string IntelliCom_Cellular_Trouble {
            get {
                return ResourceManager.GetString("IntelliCom_Cellular_Trouble", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IntelliCom Ethernet Trouble.
        /// </summary>
        public static string IntelliCom_Ethernet_Trouble {
            get {
                return ResourceManager.GetString("IntelliCom_Ethernet_Trouble", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IntelliCom Not Configured.
        /// </summary>
        public static string IntelliCom_Not_Configured {
            get {
                return ResourceManager.GetString("IntelliCom_Not_Configured", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IntelliCom Panels Added.
        /// </summary>
        public static string IntelliCom_Panels_Added {
            get {
                return ResourceManager.GetString("IntelliCom_Panels_Added", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IntelliCom Panels Removed.
        /// </summary>
        public static string IntelliCom_Panels_Removed {
            get {
                return ResourceManager.GetString("IntelliCom_Panels_Removed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IntelliCom Reporting SIA Trouble.
        /// </summary>
        public static string IntelliCom_Reporting_SIA_Trouble {
            get {
                return ResourceManager.GetString("IntelliCom_Reporting_SIA_Trouble", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IntelliCom Serial Number or Username Invalid.
        /// </summary>
        public static string IntelliCom_Serial_Number_or_Username_Invalid {
            get {
                return ResourceManager.GetString("IntelliCom_Serial_Number_or_Username_Invalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IntelliCom SIA Trouble.
        /// </summary>
        public static string IntelliCom_SIA_Trouble {
            get {
                return ResourceManager.GetString("IntelliCom_SIA_Trouble", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IntelliCom Version Incompatible.
        /// </summary>
        public static string IntelliCom_Version_Incompatible {
            get {
                return ResourceManager.GetString("IntelliCom_Version_Incompatible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IntelliCom Version Trouble.
        /// </summary>
        public static string IntelliCom_Version_Trouble {
            get {
                return ResourceManager.GetString("IntelliCom_Version_Trouble", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IntelliView.
        /// </summary>
        public static string IntelliView {
            get {
                return ResourceManager.GetString("IntelliView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IntelliView Communication Failure.
        /// </summary>
        public static string IntelliView_Communication_Failure {
            get {
                return ResourceManager.GetString("IntelliView_Communication_Failure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IntelliView Configuration Trouble.
        /// </summary>
        public static string IntelliView_Configuration_Trouble {
            get {
                return ResourceManager.GetString("IntelliView_Configuration_Trouble", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IntelliView Connection Trouble.
        /// </summary>
        public static string IntelliView_Connection_Trouble {
            get {
                return ResourceManager.GetString("IntelliView_Connection_Trouble", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email.
        /// </summary>
        public static string IntelliView_Email {
            get {
                return ResourceManager.GetString("IntelliView_Email", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hostname.
        /// </summary>
        public static string IntelliView_Hostname {
            get {
                return ResourceManager.GetString("IntelliView_Hostname", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IntelliView Link.
        /// </summary>
        public static string IntelliView_Link {
            get {
                return ResourceManager.GetString("IntelliView_Link", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IntelliView Link Configuration.
        /// </summary>
        public static string IntelliView_Link_Configuration {
            get {
                return ResourceManager.GetString("IntelliView_Link_Configuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IntelliView Link license expired. Please contact customer support.
        /// </summary>
        public static string IntelliView_Link_license_expired_Please_contact_customer_support {
            get {
                return ResourceManager.GetString("IntelliView_Link_license_expired_Please_contact_customer_support", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Panels.
        /// </summary>
        public static string IntelliView_Panels {
            get {
                return ResourceManager.GetString("IntelliView_Panels", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password.
        /// </summary>
        public static string IntelliView_Password {
            get {
                return ResourceManager.GetString("IntelliView_Password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IntelliView Settings.
        /// </summary>
        public static string IntelliView_Settings {
            get {
                return ResourceManager.GetString("IntelliView_Settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IntelliView Trouble.
        /// </summary>
        public static string IntelliView_Trouble {
            get {
                return ResourceManager.GetString("IntelliView_Trouble", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internal.
        /// </summary>
        public static string Internal {
            get {
                return ResourceManager.GetString("Internal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internal Power Supply.
        /// </summary>
        public static string Internal_Power_Supply {
            get {
                return ResourceManager.GetString("Internal_Power_Supply", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Argument.
        /// </summary>
        public static string Invalid_Argument {
            get {
                return ResourceManager.GetString("Invalid_Argument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Code.
        /// </summary>
        public static string Invalid_Code {
            get {
                return ResourceManager.GetString("Invalid_Code", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Code ref placeholder0.
        /// </summary>
        public static string Invalid_Code_ref_placeholder0 {
            get {
                return ResourceManager.GetString("Invalid_Code_ref_placeholder0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid File.
        /// </summary>
        public static string Invalid_File {
            get {
                return ResourceManager.GetString("Invalid_File", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid IP Address.
        /// </summary>
        public static string Invalid_IP_Address {
            get {
                return ResourceManager.GetString("Invalid_IP_Address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid IP address (Example: 10.0.0.2).
        /// </summary>
        public static string Invalid_IP_address_Example_10_0_0_2 {
            get {
                return ResourceManager.GetString("Invalid_IP_address_Example_10_0_0_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid License.
        /// </summary>
        public static string Invalid_License {
            get {
                return ResourceManager.GetString("Invalid_License", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid mask.  Example: 255.255.255.0.
        /// </summary>
        public static string Invalid_mask__Example_255_255_255_0 {
            get {
                return ResourceManager.GetString("Invalid_mask_ Example_255_255_255_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Panel.
        /// </summary>
        public static string Invalid_Panel {
            get {
                return ResourceManager.GetString("Invalid_Panel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Panels.
        /// </summary>
        public static string Invalid_Panels {
            get {
                return ResourceManager.GetString("Invalid_Panels", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Protocol Version.
        /// </summary>
        public static string Invalid_Protocol_Version {
            get {
                return ResourceManager.GetString("Invalid_Protocol_Version", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Protocol Version - Connection has been closed.
        /// </summary>
        public static string Invalid_Protocol_Version_Removed {
            get {
                return ResourceManager.GetString("Invalid_Protocol_Version_Removed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Remote Access User Name or Password.
        /// </summary>
        public static string Invalid_Remote_Access_User_Name_or_Password {
            get {
                return ResourceManager.GetString("Invalid_Remote_Access_User_Name_or_Password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Remote Password.
        /// </summary>
        public static string Invalid_Remote_Password {
            get {
                return ResourceManager.GetString("Invalid_Remote_Password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Remote User.
        /// </summary>
        public static string Invalid_Remote_User {
            get {
                return ResourceManager.GetString("Invalid_Remote_User", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid serial number.
        /// </summary>
        public static string Invalid_serial_number {
            get {
                return ResourceManager.GetString("Invalid_serial_number", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Server Address.
        /// </summary>
        public static string Invalid_Server_Address {
            get {
                return ResourceManager.GetString("Invalid_Server_Address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid type.
        /// </summary>
        public static string Invalid_type {
            get {
                return ResourceManager.GetString("Invalid_type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid User Code.
        /// </summary>
        public static string Invalid_User_Code {
            get {
                return ResourceManager.GetString("Invalid_User_Code", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid username or password.
        /// </summary>
        public static string Invalid_username_or_password {
            get {
                return ResourceManager.GetString("Invalid_username_or_password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Investigate.
        /// </summary>
        public static string Investigate {
            get {
                return ResourceManager.GetString("Investigate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Address.
        /// </summary>
        public static string IP_Address {
            get {
                return ResourceManager.GetString("IP_Address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Address is already in use.
        /// </summary>
        public static string IP_Address_is_already_in_use {
            get {
                return ResourceManager.GetString("IP_Address_is_already_in_use", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP address {0} did not respond to a ping.
        /// </summary>
        public static string IP_address_placeholder0_did_not_respond_to_a_ping {
            get {
                return ResourceManager.GetString("IP_address_placeholder0_did_not_respond_to_a_ping", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Address Updated.
        /// </summary>
        public static string IP_Address_Updated {
            get {
                return ResourceManager.GetString("IP_Address_Updated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Address Whitelist.
        /// </summary>
        public static string IP_Address_Whitelist {
            get {
                return ResourceManager.GetString("IP_Address_Whitelist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Addresses.
        /// </summary>
        public static string IP_Addresses {
            get {
                return ResourceManager.GetString("IP_Addresses", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Dialer.
        /// </summary>
        public static string IP_Dialer {
            get {
                return ResourceManager.GetString("IP_Dialer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Dialer Enabled.
        /// </summary>
        public static string IP_Dialer_Enabled {
            get {
                return ResourceManager.GetString("IP_Dialer_Enabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Primary Account placeholder0 Trouble.
        /// </summary>
        public static string IP_Primary_Account_placeholder0_Trouble {
            get {
                return ResourceManager.GetString("IP_Primary_Account_placeholder0_Trouble", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Secondary Account placeholder0 Trouble.
        /// </summary>
        public static string IP_Secondary_Account_placeholder0_Trouble {
            get {
                return ResourceManager.GetString("IP_Secondary_Account_placeholder0_Trouble", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IPA Panels with Networking.
        /// </summary>
        public static string IPA_Panels_with_Networking {
            get {
                return ResourceManager.GetString("IPA_Panels_with_Networking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IPA100.
        /// </summary>
        public static string IPA100 {
            get {
                return ResourceManager.GetString("IPA100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IPA4000.
        /// </summary>
        public static string IPA4000 {
            get {
                return ResourceManager.GetString("IPA4000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IPA60.
        /// </summary>
        public static string IPA60 {
            get {
                return ResourceManager.GetString("IPA60", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IPX4000.
        /// </summary>
        public static string IPX4000 {
            get {
                return ResourceManager.GetString("IPX4000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IRI.
        /// </summary>
        public static string IRI {
            get {
                return ResourceManager.GetString("IRI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to It appears that the connection to port 69 on the panel was blocked?.
        /// </summary>
        public static string It_appears_that_the_connection_to_port_69_on_the_panel_was_blocked_ {
            get {
                return ResourceManager.GetString("It_appears_that_the_connection_to_port_69_on_the_panel_was_blocked_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Jan.
        /// </summary>
        public static string Jan {
            get {
                return ResourceManager.GetString("Jan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Janus.
        /// </summary>
        public static string Janus {
            get {
                return ResourceManager.GetString("Janus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JFSIP Panels.
        /// </summary>
        public static string JFSIP_Panels {
            get {
                return ResourceManager.GetString("JFSIP_Panels", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Join Existing Network.
        /// </summary>
        public static string Join_Existing_Network {
            get {
                return ResourceManager.GetString("Join_Existing_Network", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to July.
        /// </summary>
        public static string July {
            get {
                return ResourceManager.GetString("July", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to June.
        /// </summary>
        public static string June {
            get {
                return ResourceManager.GetString("June", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Keep Alive Delay.
        /// </summary>
        public static string Keep_Alive_Delay {
            get {
                return ResourceManager.GetString("Keep_Alive_Delay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Keep Both.
        /// </summary>
        public static string Keep_Both {
            get {
                return ResourceManager.GetString("Keep_Both", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Keypad.
        /// </summary>
        public static string Keypad {
            get {
                return ResourceManager.GetString("Keypad", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Keypad currently open on another client.
        /// </summary>
        public static string Keypad_currently_open_on_another_client {
            get {
                return ResourceManager.GetString("Keypad_currently_open_on_another_client", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Keypad Selection.
        /// </summary>
        public static string Keypad_Selection {
            get {
                return ResourceManager.GetString("Keypad_Selection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lamp Test.
        /// </summary>
        public static string Lamp_Test {
            get {
                return ResourceManager.GetString("Lamp_Test", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lamp Test Activate.
        /// </summary>
        public static string Lamp_Test_Activate {
            get {
                return ResourceManager.GetString("Lamp_Test_Activate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lamp Test Restored.
        /// </summary>
        public static string Lamp_Test_Restored {
            get {
                return ResourceManager.GetString("Lamp_Test_Restored", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last 4 Hours.
        /// </summary>
        public static string Last_4_Hours {
            get {
                return ResourceManager.GetString("Last_4_Hours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Hour.
        /// </summary>
        public static string Last_Hour {
            get {
                return ResourceManager.GetString("Last_Hour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last License Validation Date.
        /// </summary>
        public static string Last_License_Validation_Date {
            get {
                return ResourceManager.GetString("Last_License_Validation_Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last refreshed.
        /// </summary>
        public static string Last_refreshed {
            get {
                return ResourceManager.GetString("Last_refreshed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Trouble.
        /// </summary>
        public static string Last_Trouble {
            get {
                return ResourceManager.GetString("Last_Trouble", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Latching.
        /// </summary>
        public static string Latching {
            get {
                return ResourceManager.GetString("Latching", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LCD Annunciator.
        /// </summary>
        public static string LCD_Annunciator {
            get {
                return ResourceManager.GetString("LCD_Annunciator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LED16.
        /// </summary>
        public static string LED16 {
            get {
                return ResourceManager.GetString("LED16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to License.
        /// </summary>
        public static string License {
            get {
                return ResourceManager.GetString("License", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to License changes will be reflected once the application is restarted.
        /// </summary>
        public static string License_changes_will_be_reflected_once_the_application_is_restarted {
            get {
                return ResourceManager.GetString("License_changes_will_be_reflected_once_the_application_is_restarted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to License ID.
        /// </summary>
        public static string License_ID {
            get {
                return ResourceManager.GetString("License_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to License is missing or has been revoked.
        /// </summary>
        public static string License_is_missing_or_has_been_revoked {
            get {
                return ResourceManager.GetString("License_is_missing_or_has_been_revoked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to License Restored.
        /// </summary>
        public static string License_Restored {
            get {
                return ResourceManager.GetString("License_Restored", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to License Stale or too many connections.
        /// </summary>
        public static string License_Stale_or_too_many_connections {
            get {
                return ResourceManager.GetString("License_Stale_or_too_many_connections", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to License Validated.
        /// </summary>
        public static string License_Validated {
            get {
                return ResourceManager.GetString("License_Validated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to License Validation.
        /// </summary>
        public static string License_Validation {
            get {
                return ResourceManager.GetString("License_Validation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Licensing.
        /// </summary>
        public static string Licensing {
            get {
                return ResourceManager.GetString("Licensing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Line 1 Communication Trouble.
        /// </summary>
        public static string Line_1_Communication_Trouble {
            get {
                return ResourceManager.GetString("Line_1_Communication_Trouble", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Line 1 Monitoring Trouble.
        /// </summary>
        public static string Line_1_Monitoring_Trouble {
            get {
                return ResourceManager.GetString("Line_1_Monitoring_Trouble", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Line 2 Communication Trouble.
        /// </summary>
        public static string Line_2_Communication_Trouble {
            get {
                return ResourceManager.GetString("Line_2_Communication_Trouble", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Line 2 Monitoring Trouble.
        /// </summary>
        public static string Line_2_Monitoring_Trouble {
            get {
                return ResourceManager.GetString("Line_2_Monitoring_Trouble", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Link.
        /// </summary>
        public static string Link {
            get {
                return ResourceManager.GetString("Link", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Linked Drawing.
        /// </summary>
        public static string Linked_Drawing {
            get {
                return ResourceManager.GetString("Linked_Drawing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Live Page.
        /// </summary>
        public static string Live_Page {
            get {
                return ResourceManager.GetString("Live_Page", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load Configuration from File.
        /// </summary>
        public static string Load_Configuration_from_File {
            get {
                return ResourceManager.GetString("Load_Configuration_from_File", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to A newer version of {0} is already installed on the computer. Setup cannot complete..
        /// </summary>
        public static string A_newer_version_of_placeholder0_is_already_installed_on_the_computer_Setup_cannot_complete {
            get {
                return ResourceManager.GetString("A_newer_version_of_placeholder0_is_already_installed_on_the_computer_Setup_cannot_co" +
                        "mplete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All extended features disabled because this computer is not registered..
        /// </summary>
        public static string All_extended_features_disabled_because_this_computer_is_not_registered {
            get {
                return ResourceManager.GetString("All_extended_features_disabled_because_this_computer_is_not_registered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All extended features have been disabled because this application cannot access the web server..
        /// </summary>
        public static string All_extended_features_have_been_disabled_because_this_application_cannot_access_the_web_server {
            get {
                return ResourceManager.GetString("All_extended_features_have_been_disabled_because_this_application_cannot_access_the_" +
                        "web_server", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BACnet Link.
        /// </summary>
        public static string BACnet_Link {
            get {
                return ResourceManager.GetString("BACnet_Link", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Client.
        /// </summary>
        public static string Client {
            get {
                return ResourceManager.GetString("Client", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Control.
        /// </summary>
        public static string Control {
            get {
                return ResourceManager.GetString("Control", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not communicate with server..
        /// </summary>
        public static string Could_not_communicate_with_server {
            get {
                return ResourceManager.GetString("Could_not_communicate_with_server", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dealer Only.
        /// </summary>
        public static string Dealer_Only {
            get {
                return ResourceManager.GetString("Dealer_Only", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End User License Agreement.
        /// </summary>
        public static string End_User_License_Agreement {
            get {
                return ResourceManager.GetString("End_User_License_Agreement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error communicating with server. Please check the internet connection..
        /// </summary>
        public static string Error_communicating_with_server_Please_check_the_internet_connection {
            get {
                return ResourceManager.GetString("Error_communicating_with_server_Please_check_the_internet_connection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modbus Link.
        /// </summary>
        public static string Modbus_Link {
            get {
                return ResourceManager.GetString("Modbus_Link", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        public static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OK.
        /// </summary>
        public static string Ok {
            get {
                return ResourceManager.GetString("Ok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password Reset Tool.
        /// </summary>
        public static string Password_Reset_Tool {
            get {
                return ResourceManager.GetString("Password_Reset_Tool", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} Install.
        /// </summary>
        public static string Placeholder0_Install {
            get {
                return ResourceManager.GetString("Placeholder0_Install", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} Installer.
        /// </summary>
        public static string Placeholder0_Installer {
            get {
                return ResourceManager.GetString("Placeholder0_Installer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Requirements.
        /// </summary>
        public static string Requirements {
            get {
                return ResourceManager.GetString("Requirements", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server returned an empty result.
        /// </summary>
        public static string Server_returned_an_empty_result {
            get {
                return ResourceManager.GetString("Server_returned_an_empty_result", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server returned invalid data.
        /// </summary>
        public static string Server_returned_invalid_data {
            get {
                return ResourceManager.GetString("Server_returned_invalid_data", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stand Alone.
        /// </summary>
        public static string Stand_Alone {
            get {
                return ResourceManager.GetString("Stand_Alone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subscription Renewal / Can Upgrade.
        /// </summary>
        public static string Subscription_Renewal_Can_Upgrade {
            get {
                return ResourceManager.GetString("Subscription_Renewal_Can_Upgrade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subscription Renewal Tool.
        /// </summary>
        public static string Subscription_Renewal_Tool {
            get {
                return ResourceManager.GetString("Subscription_Renewal_Tool", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UL.
        /// </summary>
        public static string UL {
            get {
                return ResourceManager.GetString("UL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to save license..
        /// </summary>
        public static string Unable_to_save_license {
            get {
                return ResourceManager.GetString("Unable_to_save_license", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to update license..
        /// </summary>
        public static string Unable_to_update_license {
            get {
                return ResourceManager.GetString("Unable_to_update_license", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wireless Supervisor Manufacturing Tool.
        /// </summary>
        public static string Wireless_Supervisor_Manufacturing_Tool {
            get {
                return ResourceManager.GetString("Wireless_Supervisor_Manufacturing_Tool", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wireless Supervisor Purchasing Tool.
        /// </summary>
        public static string Wireless_Supervisor_Purchasing_Tool {
            get {
                return ResourceManager.GetString("Wireless_Supervisor_Purchasing_Tool", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        public static string Yes {
            get {
                return ResourceManager.GetString("Yes", resourceCulture);
            }
        }
    }
}
