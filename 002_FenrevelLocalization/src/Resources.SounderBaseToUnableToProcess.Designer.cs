namespace Fenrevel.Localization {
    using System;
    
    public partial class Resources {

        /// <summary>
        ///   Looks up a localized string similar to Sounder Base.
        /// </summary>
        public static string Sounder_Base {
            get {
                return ResourceManager.GetString("Sounder_Base", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Spanish.
        /// </summary>
        public static string Spanish {
            get {
                return ResourceManager.GetString("Spanish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speaker Module (PAD100SM).
        /// </summary>
        public static string Speaker_Module_PAD100SM {
            get {
                return ResourceManager.GetString("Speaker_Module_PAD100SM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SPG to PC Supervision Lost.
        /// </summary>
        public static string SPG_to_PC_Supervision_Lost {
            get {
                return ResourceManager.GetString("SPG_to_PC_Supervision_Lost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SPG1000.
        /// </summary>
        public static string SPG1000 {
            get {
                return ResourceManager.GetString("SPG1000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SPG1000 Out of Paper Trouble.
        /// </summary>
        public static string SPG1000_Out_of_Paper_Trouble {
            get {
                return ResourceManager.GetString("SPG1000_Out_of_Paper_Trouble", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SPG1000 PC Supervision Trouble.
        /// </summary>
        public static string SPG1000_PC_Supervision_Trouble {
            get {
                return ResourceManager.GetString("SPG1000_PC_Supervision_Trouble", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SPG1000 Printer Oflline.
        /// </summary>
        public static string SPG1000_Printer_Oflline {
            get {
                return ResourceManager.GetString("SPG1000_Printer_Oflline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SPG1000 Printer Online.
        /// </summary>
        public static string SPG1000_Printer_Online {
            get {
                return ResourceManager.GetString("SPG1000_Printer_Online", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SPG1000 RS232 Trouble.
        /// </summary>
        public static string SPG1000_RS232_Trouble {
            get {
                return ResourceManager.GetString("SPG1000_RS232_Trouble", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Split Module.
        /// </summary>
        public static string Split_Module {
            get {
                return ResourceManager.GetString("Split_Module", resourceCulture);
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
        ///   Looks up a localized string similar to Start.
        /// </summary>
        public static string Start {
            get {
                return ResourceManager.GetString("Start", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start Lamp Test.
        /// </summary>
        public static string Start_Lamp_Test {
            get {
                return ResourceManager.GetString("Start_Lamp_Test", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start Screen Cleaning.
        /// </summary>
        public static string Start_Screen_Cleaning {
            get {
                return ResourceManager.GetString("Start_Screen_Cleaning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start Service.
        /// </summary>
        public static string Start_Service {
            get {
                return ResourceManager.GetString("Start_Service", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start Time.
        /// </summary>
        public static string Start_Time {
            get {
                return ResourceManager.GetString("Start_Time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start Walk Test.
        /// </summary>
        public static string Start_Walk_Test {
            get {
                return ResourceManager.GetString("Start_Walk_Test", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Starting {0}.
        /// </summary>
        public static string Starting_placeholder0 {
            get {
                return ResourceManager.GetString("Starting_placeholder0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status Zones.
        /// </summary>
        public static string Status_Zones {
            get {
                return ResourceManager.GetString("Status_Zones", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stop.
        /// </summary>
        public static string Stop {
            get {
                return ResourceManager.GetString("Stop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stop Service.
        /// </summary>
        public static string Stop_Service {
            get {
                return ResourceManager.GetString("Stop_Service", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stop Supervising.
        /// </summary>
        public static string Stop_Supervising {
            get {
                return ResourceManager.GetString("Stop_Supervising", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stop Time.
        /// </summary>
        public static string Stop_Time {
            get {
                return ResourceManager.GetString("Stop_Time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stop Walk Test.
        /// </summary>
        public static string Stop_Walk_Test {
            get {
                return ResourceManager.GetString("Stop_Walk_Test", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stopped.
        /// </summary>
        public static string Stopped {
            get {
                return ResourceManager.GetString("Stopped", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stopped {0}.
        /// </summary>
        public static string Stopped_placeholder0 {
            get {
                return ResourceManager.GetString("Stopped_placeholder0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Studio.
        /// </summary>
        public static string Studio {
            get {
                return ResourceManager.GetString("Studio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Studio started.
        /// </summary>
        public static string Studio_started {
            get {
                return ResourceManager.GetString("Studio_started", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Style.
        /// </summary>
        public static string Style {
            get {
                return ResourceManager.GetString("Style", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SubAddress.
        /// </summary>
        public static string SubAddress {
            get {
                return ResourceManager.GetString("SubAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subnet Mask.
        /// </summary>
        public static string Subnet_Mask {
            get {
                return ResourceManager.GetString("Subnet_Mask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subscribed.
        /// </summary>
        public static string Subscribed {
            get {
                return ResourceManager.GetString("Subscribed", resourceCulture);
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
        ///   Looks up a localized string similar to Sunday.
        /// </summary>
        public static string Sunday {
            get {
                return ResourceManager.GetString("Sunday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supervising Station Receiving Unit.
        /// </summary>
        public static string Supervising_Station_Receiving_Unit {
            get {
                return ResourceManager.GetString("Supervising_Station_Receiving_Unit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supervisories.
        /// </summary>
        public static string Supervisories {
            get {
                return ResourceManager.GetString("Supervisories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supervisory.
        /// </summary>
        public static string Supervisory {
            get {
                return ResourceManager.GetString("Supervisory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supported Panel.
        /// </summary>
        public static string Supported_Panel {
            get {
                return ResourceManager.GetString("Supported_Panel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SupV.
        /// </summary>
        public static string SupV {
            get {
                return ResourceManager.GetString("SupV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supvry.
        /// </summary>
        public static string Supvry {
            get {
                return ResourceManager.GetString("Supvry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Switch User.
        /// </summary>
        public static string Switch_User {
            get {
                return ResourceManager.GetString("Switch_User", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sync failed - Invalid server password.
        /// </summary>
        public static string Sync_failed_Invalid_server_password {
            get {
                return ResourceManager.GetString("Sync_failed_Invalid_server_password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System Alarm.
        /// </summary>
        public static string Sys_Alarm {
            get {
                return ResourceManager.GetString("Sys_Alarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System Supervisory.
        /// </summary>
        public static string Sys_Supervisory {
            get {
                return ResourceManager.GetString("Sys_Supervisory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System Trouble.
        /// </summary>
        public static string Sys_Trouble {
            get {
                return ResourceManager.GetString("Sys_Trouble", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System.
        /// </summary>
        public static string System {
            get {
                return ResourceManager.GetString("System", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System Auto Test Normal.
        /// </summary>
        public static string System_Auto_Test_Normal {
            get {
                return ResourceManager.GetString("System_Auto_Test_Normal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System Auto Test OffNormal.
        /// </summary>
        public static string System_Auto_Test_Off_Normal {
            get {
                return ResourceManager.GetString("System_Auto_Test_Off_Normal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System backup failed.
        /// </summary>
        public static string System_backup_failed {
            get {
                return ResourceManager.GetString("System_backup_failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System Date Changed.
        /// </summary>
        public static string System_Date_Changed {
            get {
                return ResourceManager.GetString("System_Date_Changed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System has been successfully backed up to {0}.
        /// </summary>
        public static string System_has_been_successfully_backed_up_to_placeholder0 {
            get {
                return ResourceManager.GetString("System_has_been_successfully_backed_up_to_placeholder0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System Normal.
        /// </summary>
        public static string System_Normal {
            get {
                return ResourceManager.GetString("System_Normal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System Permissions.
        /// </summary>
        public static string System_Permissions {
            get {
                return ResourceManager.GetString("System_Permissions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System Power Up.
        /// </summary>
        public static string System_Power_Up {
            get {
                return ResourceManager.GetString("System_Power_Up", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System Status.
        /// </summary>
        public static string System_Status {
            get {
                return ResourceManager.GetString("System_Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System Time Changed.
        /// </summary>
        public static string System_Time_Changed {
            get {
                return ResourceManager.GetString("System_Time_Changed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System Trouble.
        /// </summary>
        public static string System_Trouble {
            get {
                return ResourceManager.GetString("System_Trouble", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System Trouble Unknown OffNormal.
        /// </summary>
        public static string System_Trouble_Unknown_OffNormal {
            get {
                return ResourceManager.GetString("System_Trouble_Unknown_OffNormal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System Trouble Unknown Restored.
        /// </summary>
        public static string System_Trouble_Unknown_Restored {
            get {
                return ResourceManager.GetString("System_Trouble_Unknown_Restored", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System Troubles.
        /// </summary>
        public static string System_Troubles {
            get {
                return ResourceManager.GetString("System_Troubles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System-level notifications will appear here as they occur.
        /// </summary>
        public static string Systemlevel_notifications_will_appear_here_as_they_occur {
            get {
                return ResourceManager.GetString("Systemlevel_notifications_will_appear_here_as_they_occur", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tamper.
        /// </summary>
        public static string Tamper {
            get {
                return ResourceManager.GetString("Tamper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Test End.
        /// </summary>
        public static string Test_End {
            get {
                return ResourceManager.GetString("Test_End", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Test results indicate the panel does not have an available connection. This may be the result of two different devices.
        /// </summary>
        public static string Test_results_indicate_the_panel_does_not_have_an_available_connection_This_may_be_the_result_of_two_different_devices_ {
            get {
                return ResourceManager.GetString("Test_results_indicate_the_panel_does_not_have_an_available_connection_This_may_be_the_result" +
                        "_of_two_different_devices_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Test Start.
        /// </summary>
        public static string Test_Start {
            get {
                return ResourceManager.GetString("Test_Start", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text.
        /// </summary>
        public static string Text {
            get {
                return ResourceManager.GetString("Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tftp Communication Trouble.
        /// </summary>
        public static string Tftp_Communication_Trouble {
            get {
                return ResourceManager.GetString("Tftp_Communication_Trouble", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tftp Communication Trouble Restored.
        /// </summary>
        public static string Tftp_Communication_Trouble_Restored {
            get {
                return ResourceManager.GetString("Tftp_Communication_Trouble_Restored", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TFTP Missing.
        /// </summary>
        public static string TFTP_Missing {
            get {
                return ResourceManager.GetString("TFTP_Missing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to That control zone is already assigned to another Zone Group.
        /// </summary>
        public static string That_control_zone_is_already_assigned_to_another_Zone_Group {
            get {
                return ResourceManager.GetString("That_control_zone_is_already_assigned_to_another_Zone_Group", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to That zone is already assigned as a status zone in another Zone Group.
        /// </summary>
        public static string That_zone_is_already_assigned_as_a_status_zone_in_another_Zone_Group {
            get {
                return ResourceManager.GetString("That_zone_is_already_assigned_as_a_status_zone_in_another_Zone_Group", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Admin password has been reset to &apos;password&apos;. Please change this password as soon as possible.
        /// </summary>
        public static string The_Admin_password_has_been_reset_to_password_Please_change_this_password_as_soon_as_possible {
            get {
                return ResourceManager.GetString("The_Admin_password_has_been_reset_to_password_Please_change_this_password_as_soon_as_possible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The backup file {0} could not be read.
        /// </summary>
        public static string The_backup_file_placeholder0_could_not_be_read {
            get {
                return ResourceManager.GetString("The_backup_file_placeholder0_could_not_be_read", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The configured monitored panel group is missing. The {0} group has been activated.
        /// </summary>
        public static string The_configured_monitored_panel_group_is_missing_The_placeholder0_group_has_been_activated {
            get {
                return ResourceManager.GetString("The_configured_monitored_panel_group_is_missing_The_placeholder0_group_has_been_activated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The configured responsibility group is missing. The {0} group has been activated.
        /// </summary>
        public static string The_configured_responsibility_group_is_missing_The_placeholder0_group_has_been_activated {
            get {
                return ResourceManager.GetString("The_configured_responsibility_group_is_missing_The_placeholder0_group_has_been_activated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The connection to port {0} was refused. This means something is there but there is not enough information to be sure it is a panel.
        /// </summary>
        public static string The_connection_to_port_placeholder0_was_refused_This_means_something_is_there_but_there_is_not_enough_information_to_be_sure_it_is_a_panel {
            get {
                return ResourceManager.GetString("The_connection_to_port_placeholder0_was_refused_This_means_something_is_there_but_there_is" +
                        "_not_enough_information_to_be_sure_it_is_a_panel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The data returned in the port 69 test was not the expected data.
        /// </summary>
        public static string The_data_returned_in_the_port_69_test_was_not_the_expected_data {
            get {
                return ResourceManager.GetString("The_data_returned_in_the_port_69_test_was_not_the_expected_data", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The drawing background could not be loaded.
        /// </summary>
        public static string The_drawing_background_could_not_be_loaded {
            get {
                return ResourceManager.GetString("The_drawing_background_could_not_be_loaded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The email address entered is invalid.
        /// </summary>
        public static string The_email_address_entered_is_invalid {
            get {
                return ResourceManager.GetString("The_email_address_entered_is_invalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The file {0} could not be read.
        /// </summary>
        public static string The_file_placeholder0_could_not_be_read {
            get {
                return ResourceManager.GetString("The_file_placeholder0_could_not_be_read", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The following {0} panels will be added to FenrevelNet&lt;br /&gt;&apos;{1}&apos;.
        /// </summary>
        public static string The_following_placeholder0_panels_will_be_added_to_FenrevelNet {
            get {
                return ResourceManager.GetString("The_following_placeholder0_panels_will_be_added_to_FenrevelNet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The following {0} panels will be removed, and their associated data will be deleted&lt;br /&gt;&apos;{1}&apos;.
        /// </summary>
        public static string The_following_placeholder0_panels_will_be_removed_and_their_associated_ {
            get {
                return ResourceManager.GetString("The_following_placeholder0_panels_will_be_removed_and_their_associated_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The history database was backed up..
        /// </summary>
        public static string The_history_database_was_backed_up {
            get {
                return ResourceManager.GetString("The_history_database_was_backed_up", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The information configured for this panel has not been saved. Please save the configuration, then run the diagnostics..
        /// </summary>
        public static string The_information_configured_for_this_panel_has_not_been_saved_Please_save_the_configuration_then_run_the_diagnostics {
            get {
                return ResourceManager.GetString("The_information_configured_for_this_panel_has_not_been_saved_Please_save_the_configurati" +
                        "on_then_run_the_diagnostics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The LAN Settings PC Connect Port configured in the panel.. </summary>
        public static string The_LAN_Settings_PC_Connect_Port_configured_in_the_panel_ {
            get {
                return ResourceManager.GetString("The_LAN_Settings_PC_Connect_Port_configured_in_the_panel_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The license needs to be validated.
        /// </summary>
        public static string The_license_needs_to_be_validated {
            get {
                return ResourceManager.GetString("The_license_needs_to_be_validated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The name cannot contain the following characters: .
        /// </summary>
        public static string The_name_cannot_contain_the_following_characters_ {
            get {
                return ResourceManager.GetString("The_name_cannot_contain_the_following_characters_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The number of History items has been reduced to the maximum of 1000.
        /// </summary>
        public static string The_number_of_History_items_has_been_reduced_to_the_maximum_of_1000 {
            get {
                return ResourceManager.GetString("The_number_of_History_items_has_been_reduced_to_the_maximum_of_1000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The panel is configured for the LAN setting &apos;Use DHCP&apos;. Please set the panel to &apos;Use Static IP and Specify DNS&apos; Address with the approriate IP address configurations.
        /// </summary>
        public static string The_panel_is_configured_for_the_LAN_setting_Use_DHCP_Please_set_the_panel_to_Use_Static_IP_and_Specify_DNS_Address_with_the_approriate_IP_address_configurations {
            get {
                return ResourceManager.GetString("The_panel_is_configured_for_the_LAN_setting_Use_DHCP_Please_set_the_panel_to_Use_Static_I" +
                        "P_and_Specify_DNS_Address_with_the_approriate_IP_address_configurations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The panel is configured to communicate signals on port {0}. The configuration is currently configured to ....
        /// </summary>
        public static string The_panel_is_configured_to_communicate_signals_on_port_placeholder0_The_configuration_is_currently_configured_to_ {
            get {
                return ResourceManager.GetString("The_panel_is_configured_to_communicate_signals_on_port_placeholder0_The_configuration_is_" +
                        "currently_configured_to_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The panel software version is not compatible. Please upgrade the panel software.
        /// </summary>
        public static string The_panel_software_version_is_not_compatible_Please_upgrade_the_panel_software {
            get {
                return ResourceManager.GetString("The_panel_software_version_is_not_compatible_Please_upgrade_the_panel_software", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The password you entered was incorrect.
        /// </summary>
        public static string The_password_you_entered_was_incorrect {
            get {
                return ResourceManager.GetString("The_password_you_entered_was_incorrect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The passwords do not match.
        /// </summary>
        public static string The_passwords_do_not_match {
            get {
                return ResourceManager.GetString("The_passwords_do_not_match", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The ping operation does not affect normal operations with the panel. This test is for diagnostic purposes only.
        /// </summary>
        public static string The_ping_operation_does_not_affect_normal_operations_with_the_panel_This_test_is_for_diagnostic_purposes_only {
            get {
                return ResourceManager.GetString("The_ping_operation_does_not_affect_normal_operations_with_the_panel_This_test_is_for_diagno" +
                        "stic_purposes_only", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Port 80 operation does not affect normal operations with the panel. This test is for diagnostic purposes only.
        /// </summary>
        public static string The_Port_80_operation_does_not_affect_normal_operations_with_the_panel_This_test_is_for_diagnostic_purposes_only {
            get {
                return ResourceManager.GetString("The_Port_80_operation_does_not_affect_normal_operations_with_the_panel_This_test_is_for_di" +
                        "agnostic_purposes_only", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The response is invalid for this challenge.
        /// </summary>
        public static string The_response_is_invalid_for_this_challenge {
            get {
                return ResourceManager.GetString("The_response_is_invalid_for_this_challenge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The restore operation failed. The database could not be read..
        /// </summary>
        public static string The_restore_operation_failed_The_database_could_not_be_read {
            get {
                return ResourceManager.GetString("The_restore_operation_failed_The_database_could_not_be_read", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The results indicated that this is a fire panel, but both Port 69 and Port 32000 are blocked on the network..
        /// </summary>
        public static string The_results_indicated_that_this_is_a_fire_panel_but_both_Port_69_and_Port_32000_are_blocked_on_the_network {
            get {
                return ResourceManager.GetString("The_results_indicated_that_this_is_a_fire_panel_but_both_Port_69_and_Port_32000_are_blocke" +
                        "d_on_the_network", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The serial number configured for this panel does not match the serial number received from the panel.
        /// </summary>
        public static string The_serial_number_configured_for_this_panel_does_not_match_the_serial_number_received_from_the_panel {
            get {
                return ResourceManager.GetString("The_serial_number_configured_for_this_panel_does_not_match_the_serial_number_received_fro" +
                        "m_the_panel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The serial number found in the reloaded configuration does not match the serial number configured in FenrevelNet.
        /// </summary>
        public static string The_serial_number_found_in_the_reloaded_configuration_does_not_match_the_serial_number_configured_in_FenrevelNet {
            get {
                return ResourceManager.GetString("The_serial_number_found_in_the_reloaded_configuration_does_not_match_the_serial_number_co" +
                        "nfigured_in_FenrevelNet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The server cannot have the same name as the local client.
        /// </summary>
        public static string The_server_cannot_have_the_same_name_as_the_local_client {
            get {
                return ResourceManager.GetString("The_server_cannot_have_the_same_name_as_the_local_client", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The software could not start because access to {0} was denied. .
        /// </summary>
        public static string The_software_could_not_start_because_access_to_placeholder0_was_denied {
            get {
                return ResourceManager.GetString("The_software_could_not_start_because_access_to_placeholder0_was_denied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Studio failed to connect to port {0} on the panel..
        /// </summary>
        public static string The_Studio_failed_to_connect_to_port_placeholder0_on_the_panel_ {
            get {
                return ResourceManager.GetString("The_Studio_failed_to_connect_to_port_placeholder0_on_the_panel_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Studio was unable to connect to port {0} on the panel..
        /// </summary>
        public static string The_Studio_was_unable_to_connect_to_port_placeholder0_on_the_panel_ {
            get {
                return ResourceManager.GetString("The_Studio_was_unable_to_connect_to_port_placeholder0_on_the_panel_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Studio was unable to connect to port {0} on the panel. As this panel has it&apos;s LAN Port for PC Connect setup to a different value - The user will be logged out, as the configuration has changed..
        /// </summary>
        public static string The_Studio_was_unable_to_connect_to_port_placeholder0_on_the_panel_As_this_panel_ {
            get {
                return ResourceManager.GetString("The_Studio_was_unable_to_connect_to_port_placeholder0_on_the_panel_As_this_panel_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Studio was unable to connect to port {0} on the panel. As this panel has it&apos;s LAN Port for PC Connect setup to a different value - The user will be logged out, as the configuration has changed..
        /// </summary>
        public static string The_Studio_was_unable_to_connect_to_port_placeholder0_on_the_panel_As_this_panel_1 {
            get {
                return ResourceManager.GetString("The_Studio_was_unable_to_connect_to_port_placeholder0_on_the_panel_As_this_panel_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Studio was unable to connect to port {0} on the panel. Either the panel does not have this port configured on the panel, or this user may not have the rights to performs this operation..
        /// </summary>
        public static string The_Studio_was_unable_to_connect_to_port_placeholder0_on_the_panel_Either_the_panel_ {
            get {
                return ResourceManager.GetString("The_Studio_was_unable_to_connect_to_port_placeholder0_on_the_panel_Either_the_panel_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The system restore cannot complete because the following applications are running {0}.
        /// </summary>
        public static string The_system_restore_cannot_complete_because_the_following_applications_are_running_placeholder0 {
            get {
                return ResourceManager.GetString("The_system_restore_cannot_complete_because_the_following_applications_are_running_placeho" +
                        "lder0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The test results indicate the User Code configured for this panel is in use. Please review the each of the individual test results and the User code Configuration ensure it matched the panel configuration..
        /// </summary>
        public static string The_test_results_indicate_the_User_Code_configured_for_this_panel_is_in_use_Please_review_the_each_of_the_individual_test_results_and_the_User_code_Configuration_ensure_it_matched_the_panel_configuration {
            get {
                return ResourceManager.GetString("The_test_results_indicate_the_User_Code_configured_for_this_panel_is_in_use_Please_review" +
                        "_the_each_of_the_individual_test_results_and_the_User_code_Configuration_ensur" +
                        "e_it_matched_the_panel_configuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The test results indicate User Code configured for this panel is incorrect. Please verify the settings match the panel configuration.
        /// </summary>
        public static string The_test_results_indicate_User_Code_configured_for_this_panel_is_incorrect_Please_verify_the_settings_match_the_panel_configuration {
            get {
                return ResourceManager.GetString("The_test_results_indicate_User_Code_configured_for_this_panel_is_incorrect_Please_verify" +
                        "_the_settings_match_the_panel_configuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The User Code is invalid.
        /// </summary>
        public static string The_User_Code_is_invalid {
            get {
                return ResourceManager.GetString("The_User_Code_is_invalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The User Code is not configured for a PC Connect Supervised Single User.
        /// </summary>
        public static string The_User_Code_is_not_configured_for_a_PC_Connect_Supervised_Single_User {
            get {
                return ResourceManager.GetString("The_User_Code_is_not_configured_for_a_PC_Connect_Supervised_Single_User", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are unsaved changes. Would you like to save?.
        /// </summary>
        public static string There_are_unsaved_changes_Would_you_like_to_save {
            get {
                return ResourceManager.GetString("There_are_unsaved_changes_Would_you_like_to_save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This file is not valid for this computer.
        /// </summary>
        public static string This_file_is_not_valid_for_this_computer {
            get {
                return ResourceManager.GetString("This_file_is_not_valid_for_this_computer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This file is valid for this computer, but it is not valid for this product.
        /// </summary>
        public static string This_file_is_valid_for_this_computer_but_it_is_not_valid_for_this_product {
            get {
                return ResourceManager.GetString("This_file_is_valid_for_this_computer_but_it_is_not_valid_for_this_product", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This Month.
        /// </summary>
        public static string This_Month {
            get {
                return ResourceManager.GetString("This_Month", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This name already exists.
        /// </summary>
        public static string This_name_already_exists {
            get {
                return ResourceManager.GetString("This_name_already_exists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This operation will delete the panel. Data related to this panel will also be deleted. Continue?.
        /// </summary>
        public static string This_operation_will_delete_the_panel_Data_related_to_this_panel_will_also_be_deleted_Continue {
            get {
                return ResourceManager.GetString("This_operation_will_delete_the_panel_Data_related_to_this_panel_will_also_be_deleted_Conti" +
                        "nue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This operation will delete the panel from IntelliView. Data related to this panel will also be deleted. Continue?.
        /// </summary>
        public static string This_operation_will_delete_the_panel_from_IntelliView_Data_related_to_this_panel_will_also_be_deleted_Continue {
            get {
                return ResourceManager.GetString("This_operation_will_delete_the_panel_from_IntelliView_Data_related_to_this_panel_will_als" +
                        "o_be_deleted_Continue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This operation will delete the panel from FenrevelNet and IntelliView. Data Related to this panel will also be deleted. Continue?.
        /// </summary>
        public static string This_operation_will_delete_the_panel_from_FenrevelNet_and_IntelliView_Data_Related_to_this_panel_will_also_be_deleted_Continue {
            get {
                return ResourceManager.GetString("This_operation_will_delete_the_panel_from_FenrevelNet_and_IntelliView_Data_Related_to_this_p" +
                        "anel_will_also_be_deleted_Continue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This operation will replace the system configuration on the server as well as any additional clients. Continue?.
        /// </summary>
        public static string This_operation_will_replace_the_system_configuration_on_the_server_as_well_as_any_additional_clients_Continue {
            get {
                return ResourceManager.GetString("This_operation_will_replace_the_system_configuration_on_the_server_as_well_as_any_additio" +
                        "nal_clients_Continue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This operation will replace the system configuration on this client with the system information from the server. Continue?.
        /// </summary>
        public static string This_operation_will_replace_the_system_configuration_on_this_client_with_the_system_information_from_the_server_Continue {
            get {
                return ResourceManager.GetString("This_operation_will_replace_the_system_configuration_on_this_client_with_the_system_infor" +
                        "mation_from_the_server_Continue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This setting can only be configured on the computer with the IP Address of {0}.
        /// </summary>
        public static string This_setting_can_only_be_configured_on_the_computer_with_the_IP_Address_of_placeholder0 {
            get {
                return ResourceManager.GetString("This_setting_can_only_be_configured_on_the_computer_with_the_IP_Address_of_placeholder0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This software does not have a valid license. Please contact your dealer..
        /// </summary>
        public static string This_software_does_not_have_a_valid_license_Please_contact_your_dealer {
            get {
                return ResourceManager.GetString("This_software_does_not_have_a_valid_license_Please_contact_your_dealer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This username is already in use.
        /// </summary>
        public static string This_username_is_already_in_use {
            get {
                return ResourceManager.GetString("This_username_is_already_in_use", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This Week.
        /// </summary>
        public static string This_Week {
            get {
                return ResourceManager.GetString("This_Week", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thursday.
        /// </summary>
        public static string Thursday {
            get {
                return ResourceManager.GetString("Thursday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time.
        /// </summary>
        public static string Time {
            get {
                return ResourceManager.GetString("Time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time Frame.
        /// </summary>
        public static string Time_Frame {
            get {
                return ResourceManager.GetString("Time_Frame", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time Stamp High Word.
        /// </summary>
        public static string Time_Stamp_High_Word {
            get {
                return ResourceManager.GetString("Time_Stamp_High_Word", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time Stamp Low Word.
        /// </summary>
        public static string Time_Stamp_Low_Word {
            get {
                return ResourceManager.GetString("Time_Stamp_Low_Word", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time zone changed.
        /// </summary>
        public static string Time_zone_changed {
            get {
                return ResourceManager.GetString("Time_zone_changed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timeout (Server may be unavailable).
        /// </summary>
        public static string Timeout_Server_may_be_unavailable {
            get {
                return ResourceManager.GetString("Timeout_Server_may_be_unavailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timer.
        /// </summary>
        public static string Timer {
            get {
                return ResourceManager.GetString("Timer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To.
        /// </summary>
        public static string To {
            get {
                return ResourceManager.GetString("To", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Today.
        /// </summary>
        public static string Today {
            get {
                return ResourceManager.GetString("Today", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Toggle Lamp Test.
        /// </summary>
        public static string Toggle_Lamp_Test {
            get {
                return ResourceManager.GetString("Toggle_Lamp_Test", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tornado Alert.
        /// </summary>
        public static string Tornado_Alert {
            get {
                return ResourceManager.GetString("Tornado_Alert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total.
        /// </summary>
        public static string Total {
            get {
                return ResourceManager.GetString("Total", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Keypads: {0}/10.
        /// </summary>
        public static string Total_Keypads_placeholder0_10 {
            get {
                return ResourceManager.GetString("Total_Keypads_placeholder0_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total {0} in {1}.
        /// </summary>
        public static string Total_placeholder0_in_placeholder1 {
            get {
                return ResourceManager.GetString("Total_placeholder0_in_placeholder1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Points.
        /// </summary>
        public static string Total_Points {
            get {
                return ResourceManager.GetString("Total_Points", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Points on Panel.
        /// </summary>
        public static string Total_Points_on_Panel {
            get {
                return ResourceManager.GetString("Total_Points_on_Panel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total records in report: {0}.
        /// </summary>
        public static string Total_records_in_report_placeholder0 {
            get {
                return ResourceManager.GetString("Total_records_in_report_placeholder0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Touch screen to end lamp test.
        /// </summary>
        public static string Touch_screen_to_end_lamp_test {
            get {
                return ResourceManager.GetString("Touch_screen_to_end_lamp_test", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer.
        /// </summary>
        public static string Transfer {
            get {
                return ResourceManager.GetString("Transfer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer Enabled {0}.
        /// </summary>
        public static string Transfer_Enabled_placeholder0 {
            get {
                return ResourceManager.GetString("Transfer_Enabled_placeholder0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trigger I/O Reverse Polarity.
        /// </summary>
        public static string Trigger_IO_Reverse_Polarity {
            get {
                return ResourceManager.GetString("Trigger_IO_Reverse_Polarity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trigger I/O Reverse Polarity No Trouble.
        /// </summary>
        public static string Trigger_IO_Reverse_Polarity_No_Trouble {
            get {
                return ResourceManager.GetString("Trigger_IO_Reverse_Polarity_No_Trouble", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trouble.
        /// </summary>
        public static string Trouble {
            get {
                return ResourceManager.GetString("Trouble", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trouble Restored.
        /// </summary>
        public static string Trouble_Restored {
            get {
                return ResourceManager.GetString("Trouble_Restored", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Troubles.
        /// </summary>
        public static string Troubles {
            get {
                return ResourceManager.GetString("Troubles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tuesday.
        /// </summary>
        public static string Tuesday {
            get {
                return ResourceManager.GetString("Tuesday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Two-Relay/Two Input, CLA Module (PAD100TRTI).
        /// </summary>
        public static string Two_Relay_Two_Input_CLA_Module_PAD100TRTI {
            get {
                return ResourceManager.GetString("Two_Relay_Two_Input_CLA_Module_PAD100TRTI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Two-Relay/Two Input Module (PAD100TRTI).
        /// </summary>
        public static string Two_Relay_Two_Input_Module_PAD100TRTI {
            get {
                return ResourceManager.GetString("Two_Relay_Two_Input_Module_PAD100TRTI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        public static string Type {
            get {
                return ResourceManager.GetString("Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UD1000.
        /// </summary>
        public static string UD1000 {
            get {
                return ResourceManager.GetString("UD1000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UD2000.
        /// </summary>
        public static string UD2000 {
            get {
                return ResourceManager.GetString("UD2000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UDP Client Port.
        /// </summary>
        public static string UDP_Client_Port {
            get {
                return ResourceManager.GetString("UDP_Client_Port", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UDP Server Port.
        /// </summary>
        public static string UDP_Server_Port {
            get {
                return ResourceManager.GetString("UDP_Server_Port", resourceCulture);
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
        ///   Looks up a localized string similar to ULI.
        /// </summary>
        public static string ULI {
            get {
                return ResourceManager.GetString("ULI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to communicate with IntelliView. Please try again..
        /// </summary>
        public static string Unable_to_communicate_with_IntelliView_Please_try_again {
            get {
                return ResourceManager.GetString("Unable_to_communicate_with_IntelliView_Please_try_again", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to Communicate with Panel.
        /// </summary>
        public static string Unable_to_Communicate_with_Panel {
            get {
                return ResourceManager.GetString("Unable_to_Communicate_with_Panel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to communicate with panel. Plase check network connection..
        /// </summary>
        public static string Unable_to_communicate_with_panel_Plase_check_network_connection {
            get {
                return ResourceManager.GetString("Unable_to_communicate_with_panel_Plase_check_network_connection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable To Connect.
        /// </summary>
        public static string Unable_To_Connect {
            get {
                return ResourceManager.GetString("Unable_To_Connect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to connect to IntelliView. Check TCP outbound port 8883..
        /// </summary>
        public static string Unable_to_connect_to_IntelliView_Check_TCP_outbound_port_8883 {
            get {
                return ResourceManager.GetString("Unable_to_connect_to_IntelliView_Check_TCP_outbound_port_8883", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to connect to {0}.
        /// </summary>
        public static string Unable_to_connect_to_placeholder0 {
            get {
                return ResourceManager.GetString("Unable_to_connect_to_placeholder0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to connect to port 69.
        /// </summary>
        public static string Unable_to_connect_to_port_69 {
            get {
                return ResourceManager.GetString("Unable_to_connect_to_port_69", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to connect to port 80..
        /// </summary>
        public static string Unable_to_connect_to_port_80 {
            get {
                return ResourceManager.GetString("Unable_to_connect_to_port_80", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to connect to port {0} on the panel for signaling communication..
        /// </summary>
        public static string Unable_to_connect_to_port_placeholder0_on_the_panel_for_signaling_communication {
            get {
                return ResourceManager.GetString("Unable_to_connect_to_port_placeholder0_on_the_panel_for_signaling_communication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to connect to FenrevelLink.
        /// </summary>
        public static string Unable_to_connect_to_FenrevelLink {
            get {
                return ResourceManager.GetString("Unable_to_connect_to_FenrevelLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to determine connection issues. Please review the individual test results..
        /// </summary>
        public static string Unable_to_determine_connection_issues_Please_review_the_individual_test_results {
            get {
                return ResourceManager.GetString("Unable_to_determine_connection_issues_Please_review_the_individual_test_results", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to determine exact reason for failure.
        /// </summary>
        public static string Unable_to_determine_exact_reason_for_failure {
            get {
                return ResourceManager.GetString("Unable_to_determine_exact_reason_for_failure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to diaply the drawing as it contains entities which reside outside the supported drawing area of (-1000000,-1000000) to (1000000,1000000).
        /// </summary>
        public static string Unable_to_diaply_the_drawing_as_it_contains_entities_which_reside_outside_the_supported_drawing_area_of_negative_1000000_to_1000000 {
            get {
                return ResourceManager.GetString("Unable_to_diaply_the_drawing_as_it_contains_entities_which_reside_outside_the_supported_d" +
                        "rawing_area_of_negative_1000000_to_1000000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to open Keypad.
        /// </summary>
        public static string Unable_to_open_Keypad {
            get {
                return ResourceManager.GetString("Unable_to_open_Keypad", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to process panel configuration file -.
        /// </summary>
        public static string Unable_to_process_panel_configuration_file_ {
            get {
                return ResourceManager.GetString("Unable_to_process_panel_configuration_file_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to process panel configuration file - restored.
        /// </summary>
        public static string Unable_to_process_panel_configuration_file_restored_ {
            get {
                return ResourceManager.GetString("Unable_to_process_panel_configuration_file_restored_", resourceCulture);
            }
        }
    }
}
