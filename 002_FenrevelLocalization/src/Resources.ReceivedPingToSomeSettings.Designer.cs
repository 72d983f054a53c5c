namespace Fenrevel.Localization {
    using System.Resources;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    
    
    public partial class Resources {

        public static string Received_a_ping_response_from_IP_address_placeholder0 {
            get {
                return ResourceManager.GetString("Received_a_ping_response_from_IP_address_placeholder0", resourceCulture);
            }
        }

        public static string Received_Unknown_Message {
            get {
                return ResourceManager.GetString("Received_Unknown_Message", resourceCulture);
            }
        }

        public static string Received_Unknown_Message_from_placeholder0_at_placedholder1_Reboot_when_resolved {
            get {
                return ResourceManager.GetString("Received_Unknown_Message_from_placeholder0_at_placedholder1_Reboot_when_resolved", resourceCulture);
            }
        }

        public static string Recipient_Type {
            get {
                return ResourceManager.GetString("Recipient_Type", resourceCulture);
            }
        }

        public static string Record_count_limited_to_1000 {
            get {
                return ResourceManager.GetString("Record_count_limited_to_1000", resourceCulture);
            }
        }

        public static string Records_Placeholder0_through_Placeholder1 {
            get {
                return ResourceManager.GetString("Records_Placeholder0_through_Placeholder1", resourceCulture);
            }
        }

        public static string Refresh {
            get {
                return ResourceManager.GetString("Refresh", resourceCulture);
            }
        }

        public static string Refresh_License {
            get {
                return ResourceManager.GetString("Refresh_License", resourceCulture);
            }
        }

        public static string Refresh_Licenses {
            get {
                return ResourceManager.GetString("Refresh_Licenses", resourceCulture);
            }
        }

        public static string Region {
            get {
                return ResourceManager.GetString("Region", resourceCulture);
            }
        }

        public static string Register {
            get {
                return ResourceManager.GetString("Register", resourceCulture);
            }
        }

        public static string Register_Product {
            get {
                return ResourceManager.GetString("Register_Product", resourceCulture);
            }
        }

        public static string Registration {
            get {
                return ResourceManager.GetString("Registration", resourceCulture);
            }
        }

        public static string Relay {
            get {
                return ResourceManager.GetString("Relay", resourceCulture);
            }
        }

        public static string Relay_Activation_Delay {
            get {
                return ResourceManager.GetString("Relay_Activation_Delay", resourceCulture);
            }
        }

        public static string Relay_Base {
            get {
                return ResourceManager.GetString("Relay_Base", resourceCulture);
            }
        }

        public static string Relay_General_Purpose {
            get {
                return ResourceManager.GetString("Relay_General_Purpose", resourceCulture);
            }
        }

        public static string Relay_Zone_Trouble {
            get {
                return ResourceManager.GetString("Relay_Zone_Trouble", resourceCulture);
            }
        }

        public static string Release {
            get {
                return ResourceManager.GetString("Release", resourceCulture);
            }
        }

        public static string Releasing {
            get {
                return ResourceManager.GetString("Releasing", resourceCulture);
            }
        }

        public static string Reload_Configuration_from_File {
            get {
                return ResourceManager.GetString("Reload_Configuration_from_File", resourceCulture);
            }
        }

        public static string Reload_Configuration_from_Network {
            get {
                return ResourceManager.GetString("Reload_Configuration_from_Network", resourceCulture);
            }
        }

        public static string Remote_Access {
            get {
                return ResourceManager.GetString("Remote_Access", resourceCulture);
            }
        }

        public static string Remote_Access_User_Name_and_Password_requires_panel_version_placeholder0_or_greater {
            get {
                return ResourceManager.GetString("Remote_Access_User_Name_and_Password_requires_panel_version_placeholder0_or_greater", resourceCulture);
            }
        }

        public static string Remote_Access_User_Name_and_Password_should_be_configured_for_this_panel_ {
            get {
                return ResourceManager.GetString("Remote_Access_User_Name_and_Password_should_be_configured_for_this_panel.", resourceCulture);
            }
        }

        public static string Remote_Access_User_Name_or_Password_configuration_does_not_match_the_panel_configuration_ {
            get {
                return ResourceManager.GetString("Remote_Access_User_Name_or_Password_configuration_does_not_match_the_panel_configurati" +
                        "on_", resourceCulture);
            }
        }

        public static string Remote_Password {
            get {
                return ResourceManager.GetString("Remote_Password", resourceCulture);
            }
        }

        public static string Remote_User {
            get {
                return ResourceManager.GetString("Remote_User", resourceCulture);
            }
        }

        public static string Remove_All {
            get {
                return ResourceManager.GetString("Remove_All", resourceCulture);
            }
        }

        public static string Remove_Notify {
            get {
                return ResourceManager.GetString("Remove_Notify", resourceCulture);
            }
        }

        public static string Remove_Signal {
            get {
                return ResourceManager.GetString("Remove_Signal", resourceCulture);
            }
        }

        public static string Remove_Signals {
            get {
                return ResourceManager.GetString("Remove_Signals", resourceCulture);
            }
        }

        public static string Removed {
            get {
                return ResourceManager.GetString("Removed", resourceCulture);
            }
        }

        public static string Removes_placeholder0_from_your_computer {
            get {
                return ResourceManager.GetString("Removes_placeholder0_from_your_computer", resourceCulture);
            }
        }

        public static string Repair {
            get {
                return ResourceManager.GetString("Repair", resourceCulture);
            }
        }

        public static string Repairs_errors_in_the_most_recent_installation_by_fixing_missing_and_corrupt_files_shortcuts_and_registry_entries {
            get {
                return ResourceManager.GetString("Repairs_errors_in_the_most_recent_installation_by_fixing_missing_and_corrupt_files_shor" +
                        "tcuts_and_registry_entries", resourceCulture);
            }
        }

        public static string Repeat_Delay_sec {
            get {
                return ResourceManager.GetString("Repeat_Delay_sec", resourceCulture);
            }
        }

        public static string Repeat_Loop_Forever {
            get {
                return ResourceManager.GetString("Repeat_Loop_Forever", resourceCulture);
            }
        }

        public static string Report_Date_placeholder0 {
            get {
                return ResourceManager.GetString("Report_Date_placeholder0", resourceCulture);
            }
        }

        public static string Report_Summary {
            get {
                return ResourceManager.GetString("Report_Summary", resourceCulture);
            }
        }

        public static string report_type_not_found {
            get {
                return ResourceManager.GetString("report_type_not_found", resourceCulture);
            }
        }

        public static string Reporting_Technology {
            get {
                return ResourceManager.GetString("Reporting_Technology", resourceCulture);
            }
        }

        public static string Reports {
            get {
                return ResourceManager.GetString("Reports", resourceCulture);
            }
        }

        public static string Requirements {
            get {
                return ResourceManager.GetString("Requirements", resourceCulture);
            }
        }

        public static string Requires_AHJ_approval {
            get {
                return ResourceManager.GetString("Requires_AHJ_approval", resourceCulture);
            }
        }

        public static string Reset {
            get {
                return ResourceManager.GetString("Reset", resourceCulture);
            }
        }

        public static string Reset_Admin_Password {
            get {
                return ResourceManager.GetString("Reset_Admin_Password", resourceCulture);
            }
        }

        public static string Reset_Follower {
            get {
                return ResourceManager.GetString("Reset_Follower", resourceCulture);
            }
        }

        public static string Reset_Layout {
            get {
                return ResourceManager.GetString("Reset_Layout", resourceCulture);
            }
        }

        public static string Reset_Password {
            get {
                return ResourceManager.GetString("Reset_Password", resourceCulture);
            }
        }

        public static string Reset_Selection {
            get {
                return ResourceManager.GetString("Reset_Selection", resourceCulture);
            }
        }

        public static string Reset_Switch {
            get {
                return ResourceManager.GetString("Reset_Switch", resourceCulture);
            }
        }

        public static string Resolving_configuration_conflicts_by_importing_from_server {
            get {
                return ResourceManager.GetString("Resolving_configuration_conflicts_by_importing_from_server", resourceCulture);
            }
        }

        public static string Response {
            get {
                return ResourceManager.GetString("Response", resourceCulture);
            }
        }

        public static string responsibility {
            get {
                return ResourceManager.GetString("responsibility", resourceCulture);
            }
        }

        public static string Responsibility_Group {
            get {
                return ResourceManager.GetString("Responsibility_Group", resourceCulture);
            }
        }

        public static string Restore_backup_from_placeholder0 {
            get {
                return ResourceManager.GetString("Restore_backup_from_placeholder0", resourceCulture);
            }
        }

        public static string Restore_Defaults {
            get {
                return ResourceManager.GetString("Restore_Defaults", resourceCulture);
            }
        }

        public static string Restore_Delay {
            get {
                return ResourceManager.GetString("Restore_Delay", resourceCulture);
            }
        }

        public static string Restore_factory_defaults {
            get {
                return ResourceManager.GetString("Restore_factory_defaults", resourceCulture);
            }
        }

        public static string Restore_System {
            get {
                return ResourceManager.GetString("Restore_System", resourceCulture);
            }
        }

        public static string Restored {
            get {
                return ResourceManager.GetString("Restored", resourceCulture);
            }
        }

        public static string Retrieved_Panel_Configuration__Unable_to_Retrieve_VM1000_Configuration_ {
            get {
                return ResourceManager.GetString("Retrieved_Panel_Configuration__Unable_to_Retrieve_VM1000_Configuration_", resourceCulture);
            }
        }

        public static string Retrieving_Panel_Configurations {
            get {
                return ResourceManager.GetString("Retrieving_Panel_Configurations", resourceCulture);
            }
        }

        public static string Return_to_Auto_Control {
            get {
                return ResourceManager.GetString("Return_to_Auto_Control", resourceCulture);
            }
        }

        public static string Return_to_Normal_Navigation {
            get {
                return ResourceManager.GetString("Return_to_Normal_Navigation", resourceCulture);
            }
        }

        public static string Revert {
            get {
                return ResourceManager.GetString("Revert", resourceCulture);
            }
        }

        public static string RLY5 {
            get {
                return ResourceManager.GetString("RLY5", resourceCulture);
            }
        }

        public static string RM1000 {
            get {
                return ResourceManager.GetString("RM1000", resourceCulture);
            }
        }

        public static string Root_Drawing {
            get {
                return ResourceManager.GetString("Root_Drawing", resourceCulture);
            }
        }

        public static string RS232_fault {
            get {
                return ResourceManager.GetString("RS232_fault", resourceCulture);
            }
        }

        public static string Run_Panel_Diagnostics {
            get {
                return ResourceManager.GetString("Run_Panel_Diagnostics", resourceCulture);
            }
        }

        public static string Run_SIP_Diagnostics {
            get {
                return ResourceManager.GetString("Run_SIP_Diagnostics", resourceCulture);
            }
        }

        public static string Running {
            get {
                return ResourceManager.GetString("Running", resourceCulture);
            }
        }

        public static string RunTime {
            get {
                return ResourceManager.GetString("RunTime", resourceCulture);
            }
        }

        public static string RVM1000 {
            get {
                return ResourceManager.GetString("RVM1000", resourceCulture);
            }
        }

        public static string Saturday {
            get {
                return ResourceManager.GetString("Saturday", resourceCulture);
            }
        }

        public static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }

        public static string Save_and_Exit {
            get {
                return ResourceManager.GetString("Save_and_Exit", resourceCulture);
            }
        }

        public static string Save_Changes {
            get {
                return ResourceManager.GetString("Save_Changes", resourceCulture);
            }
        }

        public static string Save_Configuration_Map {
            get {
                return ResourceManager.GetString("Save_Configuration_Map", resourceCulture);
            }
        }

        public static string SB_Missing {
            get {
                return ResourceManager.GetString("SB_Missing", resourceCulture);
            }
        }

        public static string SB24_1 {
            get {
                return ResourceManager.GetString("SB24_1", resourceCulture);
            }
        }

        public static string SB24_2 {
            get {
                return ResourceManager.GetString("SB24_2", resourceCulture);
            }
        }

        public static string SB24_3 {
            get {
                return ResourceManager.GetString("SB24_3", resourceCulture);
            }
        }

        public static string SB24_4 {
            get {
                return ResourceManager.GetString("SB24_4", resourceCulture);
            }
        }

        public static string SCA {
            get {
                return ResourceManager.GetString("SCA", resourceCulture);
            }
        }

        public static string Screen_Cleaning {
            get {
                return ResourceManager.GetString("Screen_Cleaning", resourceCulture);
            }
        }

        public static string SCUI1000 {
            get {
                return ResourceManager.GetString("SCUI1000", resourceCulture);
            }
        }

        public static string Search {
            get {
                return ResourceManager.GetString("Search", resourceCulture);
            }
        }

        public static string Secondary {
            get {
                return ResourceManager.GetString("Secondary", resourceCulture);
            }
        }

        public static string Secondary_Account {
            get {
                return ResourceManager.GetString("Secondary_Account", resourceCulture);
            }
        }

        public static string Secondary_Account_Trouble {
            get {
                return ResourceManager.GetString("Secondary_Account_Trouble", resourceCulture);
            }
        }

        public static string Security_Alert {
            get {
                return ResourceManager.GetString("Security_Alert", resourceCulture);
            }
        }

        public static string See_Device_Status_Bit_Mapping {
            get {
                return ResourceManager.GetString("See_Device_Status_Bit_Mapping", resourceCulture);
            }
        }

        public static string See_Panel_Status_Bit_Mapping {
            get {
                return ResourceManager.GetString("See_Panel_Status_Bit_Mapping", resourceCulture);
            }
        }

        public static string See_Panel_Type_Enumerations {
            get {
                return ResourceManager.GetString("See_Panel_Type_Enumerations", resourceCulture);
            }
        }

        public static string See_Trouble_Type_Enumerations {
            get {
                return ResourceManager.GetString("See_Trouble_Type_Enumerations", resourceCulture);
            }
        }

        public static string See_Typecode_Enumerations {
            get {
                return ResourceManager.GetString("See_Typecode_Enumerations", resourceCulture);
            }
        }

        public static string Select_a_zone {
            get {
                return ResourceManager.GetString("Select_a_zone", resourceCulture);
            }
        }

        public static string Select_All {
            get {
                return ResourceManager.GetString("Select_All", resourceCulture);
            }
        }

        public static string Select_All_Icons {
            get {
                return ResourceManager.GetString("Select_All_Icons", resourceCulture);
            }
        }

        public static string Select_an_object_to_view_its_properties {
            get {
                return ResourceManager.GetString("Select_an_object_to_view_its_properties", resourceCulture);
            }
        }

        public static string Select_Buildings {
            get {
                return ResourceManager.GetString("Select_Buildings", resourceCulture);
            }
        }

        public static string Select_Language {
            get {
                return ResourceManager.GetString("Select_Language", resourceCulture);
            }
        }

        public static string Select_License_File {
            get {
                return ResourceManager.GetString("Select_License_File", resourceCulture);
            }
        }

        public static string Select_Panel {
            get {
                return ResourceManager.GetString("Select_Panel", resourceCulture);
            }
        }

        public static string Select_placeholder0_from_placeholder1 {
            get {
                return ResourceManager.GetString("Select_placeholder0_from_placeholder1", resourceCulture);
            }
        }

        public static string Select_the_clients_you_wish_to_remove {
            get {
                return ResourceManager.GetString("Select_the_clients_you_wish_to_remove", resourceCulture);
            }
        }

        public static string Select_the_overview_to_display {
            get {
                return ResourceManager.GetString("Select_the_overview_to_display", resourceCulture);
            }
        }

        public static string Select_the_panel_to_be_configured_for_this_floor_overview {
            get {
                return ResourceManager.GetString("Select_the_panel_to_be_configured_for_this_floor_overview", resourceCulture);
            }
        }

        public static string Selected_Devices {
            get {
                return ResourceManager.GetString("Selected_Devices", resourceCulture);
            }
        }

        public static string Selected_Icons {
            get {
                return ResourceManager.GetString("Selected_Icons", resourceCulture);
            }
        }

        public static string Selected_license_does_not_support_this_version_of_the_product {
            get {
                return ResourceManager.GetString("Selected_license_does_not_support_this_version_of_the_product", resourceCulture);
            }
        }

        public static string Selector_Switch {
            get {
                return ResourceManager.GetString("Selector_Switch", resourceCulture);
            }
        }

        public static string Send_the_challenge_to_technical_support_They_will_provide_a_response_to_enter_that_will_reset_the_password_Please_ {
            get {
                return ResourceManager.GetString("Send_the_challenge_to_technical_support_They_will_provide_a_response_to_enter_that_wil" +
                        "l_reset_the_password_Please_", resourceCulture);
            }
        }

        public static string Sensitivity {
            get {
                return ResourceManager.GetString("Sensitivity", resourceCulture);
            }
        }

        public static string Sensitivity_Report {
            get {
                return ResourceManager.GetString("Sensitivity_Report", resourceCulture);
            }
        }

        public static string Sensor_Fault {
            get {
                return ResourceManager.GetString("Sensor_Fault", resourceCulture);
            }
        }

        public static string Sensor_Only {
            get {
                return ResourceManager.GetString("Sensor_Only", resourceCulture);
            }
        }

        public static string Sensor_RunTime {
            get {
                return ResourceManager.GetString("Sensor_RunTime", resourceCulture);
            }
        }

        public static string Sensor_RunTime_Report {
            get {
                return ResourceManager.GetString("Sensor_RunTime_Report", resourceCulture);
            }
        }

        public static string Sensor_with_Duct_Relay {
            get {
                return ResourceManager.GetString("Sensor_with_Duct_Relay", resourceCulture);
            }
        }

        public static string Sensor_with_PADRB {
            get {
                return ResourceManager.GetString("Sensor_with_PADRB", resourceCulture);
            }
        }

        public static string Sensor_with_PADSB_LFSB {
            get {
                return ResourceManager.GetString("Sensor_with_PADSB_LFSB", resourceCulture);
            }
        }

        public static string Sept {
            get {
                return ResourceManager.GetString("Sept", resourceCulture);
            }
        }

        public static string Sequence {
            get {
                return ResourceManager.GetString("Sequence", resourceCulture);
            }
        }

        public static string Serial_Number {
            get {
                return ResourceManager.GetString("Serial_Number", resourceCulture);
            }
        }

        public static string Serial_number_is_already_in_use {
            get {
                return ResourceManager.GetString("Serial_number_is_already_in_use", resourceCulture);
            }
        }

        public static string Serial_Number_is_not_configured_correctly {
            get {
                return ResourceManager.GetString("Serial_Number_is_not_configured_correctly", resourceCulture);
            }
        }

        public static string Serial_Number_Mismatch {
            get {
                return ResourceManager.GetString("Serial_Number_Mismatch", resourceCulture);
            }
        }

        public static string Serial_Number_OK {
            get {
                return ResourceManager.GetString("Serial_Number_OK", resourceCulture);
            }
        }

        public static string Server {
            get {
                return ResourceManager.GetString("Server", resourceCulture);
            }
        }

        public static string Server_Configuration_Repaired {
            get {
                return ResourceManager.GetString("Server_Configuration_Repaired", resourceCulture);
            }
        }

        public static string Server_IP_Address {
            get {
                return ResourceManager.GetString("Server_IP_Address", resourceCulture);
            }
        }

        public static string Server_is_already_running {
            get {
                return ResourceManager.GetString("Server_is_already_running", resourceCulture);
            }
        }

        public static string Server_logged_into_panel {
            get {
                return ResourceManager.GetString("Server_logged_into_panel", resourceCulture);
            }
        }

        public static string Server_Misconfigured {
            get {
                return ResourceManager.GetString("Server_Misconfigured", resourceCulture);
            }
        }

        public static string Server_Name {
            get {
                return ResourceManager.GetString("Server_Name", resourceCulture);
            }
        }

        public static string Server_Password {
            get {
                return ResourceManager.GetString("Server_Password", resourceCulture);
            }
        }

        public static string Server_Password_Mismatch {
            get {
                return ResourceManager.GetString("Server_Password_Mismatch", resourceCulture);
            }
        }

        public static string Server_Password_Mismatch_Repaired {
            get {
                return ResourceManager.GetString("Server_Password_Mismatch_Repaired", resourceCulture);
            }
        }

        public static string Server_Port {
            get {
                return ResourceManager.GetString("Server_Port", resourceCulture);
            }
        }

        public static string Server_returned_an_empty_result {
            get {
                return ResourceManager.GetString("Server_returned_an_empty_result", resourceCulture);
            }
        }

        public static string Server_returned_invalid_data {
            get {
                return ResourceManager.GetString("Server_returned_invalid_data", resourceCulture);
            }
        }

        public static string Server_unable_to_log_into_panel_Check_user_code {
            get {
                return ResourceManager.GetString("Server_unable_to_log_into_panel_Check_user_code", resourceCulture);
            }
        }

        public static string Servers {
            get {
                return ResourceManager.GetString("Servers", resourceCulture);
            }
        }

        public static string Session_placeholder0_Error {
            get {
                return ResourceManager.GetString("Session_placeholder0_Error", resourceCulture);
            }
        }

        public static string Set_a_new_password_for_placeholder0 {
            get {
                return ResourceManager.GetString("Set_a_new_password_for_placeholder0", resourceCulture);
            }
        }

        public static string Set_Audio_File {
            get {
                return ResourceManager.GetString("Set_Audio_File", resourceCulture);
            }
        }

        public static string Set_Custom_Logo {
            get {
                return ResourceManager.GetString("Set_Custom_Logo", resourceCulture);
            }
        }

        public static string Set_Date_and_Time {
            get {
                return ResourceManager.GetString("Set_Date_and_Time", resourceCulture);
            }
        }

        public static string Set_DateTime {
            get {
                return ResourceManager.GetString("Set_DateTime", resourceCulture);
            }
        }

        public static string Set_Image {
            get {
                return ResourceManager.GetString("Set_Image", resourceCulture);
            }
        }

        public static string Settings {
            get {
                return ResourceManager.GetString("Settings", resourceCulture);
            }
        }

        public static string Setup {
            get {
                return ResourceManager.GetString("Setup", resourceCulture);
            }
        }

        public static string Setup_was_not_completed {
            get {
                return ResourceManager.GetString("Setup_was_not_completed", resourceCulture);
            }
        }

        public static string Setup_was_not_completed_The_configuration_needs_to_be_upgraded_by_the_Client {
            get {
                return ResourceManager.GetString("Setup_was_not_completed_The_configuration_needs_to_be_upgraded_by_the_Client", resourceCulture);
            }
        }

        public static string Shorted {
            get {
                return ResourceManager.GetString("Shorted", resourceCulture);
            }
        }

        public static string Show_All {
            get {
                return ResourceManager.GetString("Show_All", resourceCulture);
            }
        }

        public static string Sign_In {
            get {
                return ResourceManager.GetString("Sign_In", resourceCulture);
            }
        }

        public static string Sign_Out {
            get {
                return ResourceManager.GetString("Sign_Out", resourceCulture);
            }
        }

        public static string Signal {
            get {
                return ResourceManager.GetString("Signal", resourceCulture);
            }
        }

        public static string Signal_Category {
            get {
                return ResourceManager.GetString("Signal_Category", resourceCulture);
            }
        }

        public static string Signal_Category_placeholder0 {
            get {
                return ResourceManager.GetString("Signal_Category_placeholder0", resourceCulture);
            }
        }

        public static string Signal_Counters {
            get {
                return ResourceManager.GetString("Signal_Counters", resourceCulture);
            }
        }

        public static string Signal_for_Low_Temperature {
            get {
                return ResourceManager.GetString("Signal_for_Low_Temperature", resourceCulture);
            }
        }

        public static string Signal_Summary {
            get {
                return ResourceManager.GetString("Signal_Summary", resourceCulture);
            }
        }

        public static string Signals {
            get {
                return ResourceManager.GetString("Signals", resourceCulture);
            }
        }

        public static string Signed_Out {
            get {
                return ResourceManager.GetString("Signed_Out", resourceCulture);
            }
        }

        public static string Silence {
            get {
                return ResourceManager.GetString("Silence", resourceCulture);
            }
        }

        public static string Silence_Alert {
            get {
                return ResourceManager.GetString("Silence_Alert", resourceCulture);
            }
        }

        public static string Silence_Inhibit_Timer {
            get {
                return ResourceManager.GetString("Silence_Inhibit_Timer", resourceCulture);
            }
        }

        public static string Silenceable {
            get {
                return ResourceManager.GetString("Silenceable", resourceCulture);
            }
        }

        public static string Silenced {
            get {
                return ResourceManager.GetString("Silenced", resourceCulture);
            }
        }

        public static string Single_Channel_Amplifier {
            get {
                return ResourceManager.GetString("Single_Channel_Amplifier", resourceCulture);
            }
        }

        public static string SIP_Audio_Device {
            get {
                return ResourceManager.GetString("SIP_Audio_Device", resourceCulture);
            }
        }

        public static string SIP_Device {
            get {
                return ResourceManager.GetString("SIP_Device", resourceCulture);
            }
        }

        public static string SIP_Port_Number {
            get {
                return ResourceManager.GetString("SIP_Port_Number", resourceCulture);
            }
        }

        public static string SLC {
            get {
                return ResourceManager.GetString("SLC", resourceCulture);
            }
        }

        public static string SLC_Blink_Disabled {
            get {
                return ResourceManager.GetString("SLC_Blink_Disabled", resourceCulture);
            }
        }

        public static string SLC_ClassA_Wiring {
            get {
                return ResourceManager.GetString("SLC_ClassA_Wiring", resourceCulture);
            }
        }

        public static string SLC_Loop {
            get {
                return ResourceManager.GetString("SLC_Loop", resourceCulture);
            }
        }

        public static string SLC_Loop_Shorted {
            get {
                return ResourceManager.GetString("SLC_Loop_Shorted", resourceCulture);
            }
        }

        public static string SLC_Protocol {
            get {
                return ResourceManager.GetString("SLC_Protocol", resourceCulture);
            }
        }

        public static string SLCE127 {
            get {
                return ResourceManager.GetString("SLCE127", resourceCulture);
            }
        }

        public static string Smart_Base_Date {
            get {
                return ResourceManager.GetString("Smart_Base_Date", resourceCulture);
            }
        }

        public static string Smoke {
            get {
                return ResourceManager.GetString("Smoke", resourceCulture);
            }
        }

        public static string Smoke_Control {
            get {
                return ResourceManager.GetString("Smoke_Control", resourceCulture);
            }
        }

        public static string Smoke_Control___Off_Normal {
            get {
                return ResourceManager.GetString("Smoke_Control___Off_Normal", resourceCulture);
            }
        }

        public static string Smoke_Control_Allow_Multiple_Activations {
            get {
                return ResourceManager.GetString("Smoke_Control_Allow_Multiple_Activations", resourceCulture);
            }
        }

        public static string Smoke_Control_Automatic_Test_Day_of_Month {
            get {
                return ResourceManager.GetString("Smoke_Control_Automatic_Test_Day_of_Month", resourceCulture);
            }
        }

        public static string Smoke_Control_Automatic_Test_Days {
            get {
                return ResourceManager.GetString("Smoke_Control_Automatic_Test_Days", resourceCulture);
            }
        }

        public static string Smoke_Control_Automatic_Test_Frequency {
            get {
                return ResourceManager.GetString("Smoke_Control_Automatic_Test_Frequency", resourceCulture);
            }
        }

        public static string Smoke_Control_Automatic_Test_Months {
            get {
                return ResourceManager.GetString("Smoke_Control_Automatic_Test_Months", resourceCulture);
            }
        }

        public static string Smoke_Control_Automatic_Test_Start_Time {
            get {
                return ResourceManager.GetString("Smoke_Control_Automatic_Test_Start_Time", resourceCulture);
            }
        }

        public static string Smoke_Control_Closed_Off_Indicator {
            get {
                return ResourceManager.GetString("Smoke_Control_Closed_Off_Indicator", resourceCulture);
            }
        }

        public static string Smoke_Control_Closed_Off_Relay {
            get {
                return ResourceManager.GetString("Smoke_Control_Closed_Off_Relay", resourceCulture);
            }
        }

        public static string Smoke_Control_Closed_Off_Status_Input {
            get {
                return ResourceManager.GetString("Smoke_Control_Closed_Off_Status_Input", resourceCulture);
            }
        }

        public static string Smoke_Control_Enable_LED_Status_Tracking {
            get {
                return ResourceManager.GetString("Smoke_Control_Enable_LED_Status_Tracking", resourceCulture);
            }
        }

        public static string Smoke_Control_Fault_Indicator {
            get {
                return ResourceManager.GetString("Smoke_Control_Fault_Indicator", resourceCulture);
            }
        }

        public static string Smoke_Control_Manual_Closed_Off {
            get {
                return ResourceManager.GetString("Smoke_Control_Manual_Closed_Off", resourceCulture);
            }
        }

        public static string Smoke_Control_Manual_Control_Auto {
            get {
                return ResourceManager.GetString("Smoke_Control_Manual_Control_Auto", resourceCulture);
            }
        }

        public static string Smoke_Control_Manual_Control_Off {
            get {
                return ResourceManager.GetString("Smoke_Control_Manual_Control_Off", resourceCulture);
            }
        }

        public static string Smoke_Control_Manual_Control_On {
            get {
                return ResourceManager.GetString("Smoke_Control_Manual_Control_On", resourceCulture);
            }
        }

        public static string Smoke_Control_Manual_Open_On {
            get {
                return ResourceManager.GetString("Smoke_Control_Manual_Open_On", resourceCulture);
            }
        }

        public static string Smoke_Control_Manual_Override {
            get {
                return ResourceManager.GetString("Smoke_Control_Manual_Override", resourceCulture);
            }
        }

        public static string Smoke_Control_Normal_Indicator {
            get {
                return ResourceManager.GetString("Smoke_Control_Normal_Indicator", resourceCulture);
            }
        }

        public static string Smoke_Control_Open_On_Indicator {
            get {
                return ResourceManager.GetString("Smoke_Control_Open_On_Indicator", resourceCulture);
            }
        }

        public static string Smoke_Control_Open_On_Relay {
            get {
                return ResourceManager.GetString("Smoke_Control_Open_On_Relay", resourceCulture);
            }
        }

        public static string Smoke_Control_Open_On_Status_Input {
            get {
                return ResourceManager.GetString("Smoke_Control_Open_On_Status_Input", resourceCulture);
            }
        }

        public static string Smoke_Control_Test_Pass {
            get {
                return ResourceManager.GetString("Smoke_Control_Test_Pass", resourceCulture);
            }
        }

        public static string Smoke_Control_Test_Start {
            get {
                return ResourceManager.GetString("Smoke_Control_Test_Start", resourceCulture);
            }
        }

        public static string Smoke_Control_Validation_Time {
            get {
                return ResourceManager.GetString("Smoke_Control_Validation_Time", resourceCulture);
            }
        }

        public static string Smoke_Control_Zone_Groups {
            get {
                return ResourceManager.GetString("Smoke_Control_Zone_Groups", resourceCulture);
            }
        }

        public static string Smoke_newline_Detector {
            get {
                return ResourceManager.GetString("Smoke_newline_Detector", resourceCulture);
            }
        }

        public static string Smoke_Sensor_plural_existence {
            get {
                return ResourceManager.GetString("Smoke_Sensor_plural_existence", resourceCulture);
            }
        }

        public static string Soak_Time {
            get {
                return ResourceManager.GetString("Soak_Time", resourceCulture);
            }
        }

        public static string Software_initializing {
            get {
                return ResourceManager.GetString("Software_initializing", resourceCulture);
            }
        }

        public static string Software_license_unable_to_update_from_the_license_server {
            get {
                return ResourceManager.GetString("Software_license_unable_to_update_from_the_license_server", resourceCulture);
            }
        }

        public static string Software_Services_Agreement {
            get {
                return ResourceManager.GetString("Software_Services_Agreement", resourceCulture);
            }
        }

        public static string Some_settings_are_disabled_when_editing_offline {
            get {
                return ResourceManager.GetString("Some_settings_are_disabled_when_editing_offline", resourceCulture);
            }
        }
    }
}
