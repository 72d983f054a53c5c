namespace Fenrevel.Localization {
    public partial class Resources {
        
        public static string Panel_Missing {
            get {
                return ResourceManager.GetString("Panel_Missing", resourceCulture);
            }
        }
        
        public static string Panel_Missing_Restore {
            get {
                return ResourceManager.GetString("Panel_Missing_Restore", resourceCulture);
            }
        }
        
        public static string Panel_missing_Status_unknown {
            get {
                return ResourceManager.GetString("Panel_missing_Status_unknown", resourceCulture);
            }
        }
        
        public static string Panel_Name {
            get {
                return ResourceManager.GetString("Panel_Name", resourceCulture);
            }
        }
        
        public static string Panel_Networking {
            get {
                return ResourceManager.GetString("Panel_Networking", resourceCulture);
            }
        }
        
        public static string Panel_not_available_when_using_SED_license {
            get {
                return ResourceManager.GetString("Panel_not_available_when_using_SED_license", resourceCulture);
            }
        }
        
        public static string Panel_requires_upgrade_to_support_hoistway_light_control_ {
            get {
                return ResourceManager.GetString("Panel_requires_upgrade_to_support_hoistway_light_control_", resourceCulture);
            }
        }
        
        public static string Panel_Revision_Trouble_placeholder0 {
            get {
                return ResourceManager.GetString("Panel_Revision_Trouble_placeholder0", resourceCulture);
            }
        }
        
        public static string Panel_serial_number {
            get {
                return ResourceManager.GetString("Panel_serial_number", resourceCulture);
            }
        }
        
        public static string Panel_signaling_communications_in_progress {
            get {
                return ResourceManager.GetString("Panel_signaling_communications_in_progress", resourceCulture);
            }
        }
        
        public static string Panel_Status {
            get {
                return ResourceManager.GetString("Panel_Status", resourceCulture);
            }
        }
        
        public static string Panel_Status_for_unit_Id_ {
            get {
                return ResourceManager.GetString("Panel_Status_for_unit_Id_", resourceCulture);
            }
        }
        
        public static string Panel_Summary {
            get {
                return ResourceManager.GetString("Panel_Summary", resourceCulture);
            }
        }
        
        public static string Panel_Trouble {
            get {
                return ResourceManager.GetString("Panel_Trouble", resourceCulture);
            }
        }
        
        public static string Panel_Trouble_placeholder0 {
            get {
                return ResourceManager.GetString("Panel_Trouble_placeholder0", resourceCulture);
            }
        }
        
        public static string Panel_Type {
            get {
                return ResourceManager.GetString("Panel_Type", resourceCulture);
            }
        }
        
        public static string Panel_version_number {
            get {
                return ResourceManager.GetString("Panel_version_number", resourceCulture);
            }
        }
        
        public static string Panel_Zone_Active {
            get {
                return ResourceManager.GetString("Panel_Zone_Active", resourceCulture);
            }
        }
        
        public static string Panels {
            get {
                return ResourceManager.GetString("Panels", resourceCulture);
            }
        }
        
        public static string Partial {
            get {
                return ResourceManager.GetString("Partial", resourceCulture);
            }
        }
        
        public static string PAS_Timer_placeholder0 {
            get {
                return ResourceManager.GetString("PAS_Timer_placeholder0", resourceCulture);
            }
        }
        
        public static string Password {
            get {
                return ResourceManager.GetString("Password", resourceCulture);
            }
        }
        
        public static string Password_Changed_Successfully {
            get {
                return ResourceManager.GetString("Password_Changed_Successfully", resourceCulture);
            }
        }
        
        public static string Password_must_be_at_least_8_characters_long {
            get {
                return ResourceManager.GetString("Password_must_be_at_least_8_characters_long", resourceCulture);
            }
        }
        
        public static string Password_Reset_Tool {
            get {
                return ResourceManager.GetString("Password_Reset_Tool", resourceCulture);
            }
        }
        
        public static string PC_Connection_Lost {
            get {
                return ResourceManager.GetString("PC_Connection_Lost", resourceCulture);
            }
        }
        
        public static string PC_Connection_Lost_placeholder0 {
            get {
                return ResourceManager.GetString("PC_Connection_Lost_placeholder0", resourceCulture);
            }
        }
        
        public static string PC_Supervision_Trouble {
            get {
                return ResourceManager.GetString("PC_Supervision_Trouble", resourceCulture);
            }
        }
        
        public static string Peak {
            get {
                return ResourceManager.GetString("Peak", resourceCulture);
            }
        }
        
        public static string Performing_this_action_will_end_the_active_page_Continue {
            get {
                return ResourceManager.GetString("Performing_this_action_will_end_the_active_page_Continue", resourceCulture);
            }
        }
        
        public static string Periodic_Test_Normal {
            get {
                return ResourceManager.GetString("Periodic_Test_Normal", resourceCulture);
            }
        }
        
        public static string Periodic_Test_Offnormal {
            get {
                return ResourceManager.GetString("Periodic_Test_Offnormal", resourceCulture);
            }
        }
        
        public static string Periodic_Test_OffNormal_Conditions_Exist {
            get {
                return ResourceManager.GetString("Periodic_Test_OffNormal_Conditions_Exist", resourceCulture);
            }
        }
        
        public static string Periodic_Test_System_Normal {
            get {
                return ResourceManager.GetString("Periodic_Test_System_Normal", resourceCulture);
            }
        }
        
        public static string PFC4064 {
            get {
                return ResourceManager.GetString("PFC4064", resourceCulture);
            }
        }
        
        public static string PFC6006 {
            get {
                return ResourceManager.GetString("PFC6006", resourceCulture);
            }
        }
        
        public static string Phone_Circuit {
            get {
                return ResourceManager.GetString("Phone_Circuit", resourceCulture);
            }
        }
        
        public static string Photo {
            get {
                return ResourceManager.GetString("Photo", resourceCulture);
            }
        }
        
        public static string Photo_Current {
            get {
                return ResourceManager.GetString("Photo_Current", resourceCulture);
            }
        }
        
        public static string Photo_Day_Sensitivity {
            get {
                return ResourceManager.GetString("Photo_Day_Sensitivity", resourceCulture);
            }
        }
        
        public static string Photo_Detector {
            get {
                return ResourceManager.GetString("Photo_Detector", resourceCulture);
            }
        }
        
        public static string Photo_Detector_PADPD {
            get {
                return ResourceManager.GetString("Photo_Detector_PADPD", resourceCulture);
            }
        }
        
        public static string Photo_Detector_PADPD_with_Relay_Base_PADRB {
            get {
                return ResourceManager.GetString("Photo_Detector_PADPD_with_Relay_Base_PADRB", resourceCulture);
            }
        }
        
        public static string Photo_Detector_PADPD_with_Sounder_Base_PADSB_LFSB {
            get {
                return ResourceManager.GetString("Photo_Detector_PADPD_with_Sounder_Base_PADSB_LFSB", resourceCulture);
            }
        }
        
        public static string Photo_Drift {
            get {
                return ResourceManager.GetString("Photo_Drift", resourceCulture);
            }
        }
        
        public static string Photo_Drift_Alert {
            get {
                return ResourceManager.GetString("Photo_Drift_Alert", resourceCulture);
            }
        }
        
        public static string Photo_Drift_Limit {
            get {
                return ResourceManager.GetString("Photo_Drift_Limit", resourceCulture);
            }
        }
        
        public static string Photo_Heat_Detector {
            get {
                return ResourceManager.GetString("Photo_Heat_Detector", resourceCulture);
            }
        }
        
        public static string Photo_NFPA_Compliant {
            get {
                return ResourceManager.GetString("Photo_NFPA_Compliant", resourceCulture);
            }
        }
        
        public static string Photo_Night_Sensitivity {
            get {
                return ResourceManager.GetString("Photo_Night_Sensitivity", resourceCulture);
            }
        }
        
        public static string Photo_Peak {
            get {
                return ResourceManager.GetString("Photo_Peak", resourceCulture);
            }
        }
        
        public static string Photo_With_Sounder {
            get {
                return ResourceManager.GetString("Photo_With_Sounder", resourceCulture);
            }
        }
        
        public static string PhotoCO {
            get {
                return ResourceManager.GetString("PhotoCO", resourceCulture);
            }
        }
        
        public static string PhotoCO_Detector_PADPCD {
            get {
                return ResourceManager.GetString("PhotoCO_Detector_PADPCD", resourceCulture);
            }
        }
        
        public static string PhotoCO_Detector_PADPCD_Split {
            get {
                return ResourceManager.GetString("PhotoCO_Detector_PADPCD_Split", resourceCulture);
            }
        }
        
        public static string PhotoCO_Detector_PADPCD_Split_with_Relay_Base_PADRB {
            get {
                return ResourceManager.GetString("PhotoCO_Detector_PADPCD_Split_with_Relay_Base_PADRB", resourceCulture);
            }
        }
        
        public static string PhotoCO_Detector_PADPCD_Split_with_Sounder_Base_PADSB_LFSB {
            get {
                return ResourceManager.GetString("PhotoCO_Detector_PADPCD_Split_with_Sounder_Base_PADSB_LFSB", resourceCulture);
            }
        }
        
        public static string PhotoCO_Detector_PADPCD_with_Relay_Base_PADRB {
            get {
                return ResourceManager.GetString("PhotoCO_Detector_PADPCD_with_Relay_Base_PADRB", resourceCulture);
            }
        }
        
        public static string PhotoCO_Detector_PADPCD_with_Sounder_Base_PADSB_LFSB {
            get {
                return ResourceManager.GetString("PhotoCO_Detector_PADPCD_with_Sounder_Base_PADSB_LFSB", resourceCulture);
            }
        }
        
        public static string PhotoCOHeat_Detector_PADPCHD {
            get {
                return ResourceManager.GetString("PhotoCOHeat_Detector_PADPCHD", resourceCulture);
            }
        }
        
        public static string PhotoCOHeat_Detector_PADPCHD_Split {
            get {
                return ResourceManager.GetString("PhotoCOHeat_Detector_PADPCHD_Split", resourceCulture);
            }
        }
        
        public static string PhotoCOHeat_Detector_PADPCHD_Split_with_Relay_Base_PADRB {
            get {
                return ResourceManager.GetString("PhotoCOHeat_Detector_PADPCHD_Split_with_Relay_Base_PADRB", resourceCulture);
            }
        }
        
        public static string PhotoCOHeat_Detector_PADPCHD_Split_with_Sounder_Base_PADSB_LFSB {
            get {
                return ResourceManager.GetString("PhotoCOHeat_Detector_PADPCHD_Split_with_Sounder_Base_PADSB_LFSB", resourceCulture);
            }
        }
        
        public static string PhotoCOHeat_Detector_PADPCHD_with_Relay_Base_PADRB {
            get {
                return ResourceManager.GetString("PhotoCOHeat_Detector_PADPCHD_with_Relay_Base_PADRB", resourceCulture);
            }
        }
        
        public static string PhotoCOHeat_Detector_PADPCHD_with_Sounder_Base_PADSB_LFSB {
            get {
                return ResourceManager.GetString("PhotoCOHeat_Detector_PADPCHD_with_Sounder_Base_PADSB_LFSB", resourceCulture);
            }
        }
        
        public static string PhotoHeat {
            get {
                return ResourceManager.GetString("PhotoHeat", resourceCulture);
            }
        }
        
        public static string PhotoHeat_Detector {
            get {
                return ResourceManager.GetString("PhotoHeat_Detector", resourceCulture);
            }
        }
        
        public static string PhotoHeat_Detector_PADPHD {
            get {
                return ResourceManager.GetString("PhotoHeat_Detector_PADPHD", resourceCulture);
            }
        }
        
        public static string PhotoHeat_Detector_PADPHD_Split {
            get {
                return ResourceManager.GetString("PhotoHeat_Detector_PADPHD_Split", resourceCulture);
            }
        }
        
        public static string PhotoHeat_Detector_PADPHD_Split_with_Relay_Base_PADRB {
            get {
                return ResourceManager.GetString("PhotoHeat_Detector_PADPHD_Split_with_Relay_Base_PADRB", resourceCulture);
            }
        }
        
        public static string PhotoHeat_Detector_PADPHD_Split_with_Sounder_Base_PADSB_LFSB {
            get {
                return ResourceManager.GetString("PhotoHeat_Detector_PADPHD_Split_with_Sounder_Base_PADSB_LFSB", resourceCulture);
            }
        }
        
        public static string PhotoHeat_Detector_PADPHD_with_Relay_Base_PADRB {
            get {
                return ResourceManager.GetString("PhotoHeat_Detector_PADPHD_with_Relay_Base_PADRB", resourceCulture);
            }
        }
        
        public static string PhotoHeat_Detector_PADPHD_with_Sounder_Base_PADSB_LFSB {
            get {
                return ResourceManager.GetString("PhotoHeat_Detector_PADPHD_with_Sounder_Base_PADSB_LFSB", resourceCulture);
            }
        }
        
        public static string Ping_in_progress {
            get {
                return ResourceManager.GetString("Ping_in_progress", resourceCulture);
            }
        }
        
        public static string Placeholder0_audio_connections {
            get {
                return ResourceManager.GetString("Placeholder0_audio_connections", resourceCulture);
            }
        }
        
        public static string Placeholder0_Average_RunTime_placeholder1 {
            get {
                return ResourceManager.GetString("Placeholder0_Average_RunTime_placeholder1", resourceCulture);
            }
        }
        
        public static string Placeholder0_Busy {
            get {
                return ResourceManager.GetString("Placeholder0_Busy", resourceCulture);
            }
        }
        
        public static string Placeholder0_can_only_contain_numbers_a_to_d_asterisk_and_number_symbol {
            get {
                return ResourceManager.GetString("Placeholder0_can_only_contain_numbers_a_to_d_asterisk_and_number_symbol", resourceCulture);
            }
        }
        
        public static string Placeholder0_cannot_be_empty {
            get {
                return ResourceManager.GetString("Placeholder0_cannot_be_empty", resourceCulture);
            }
        }
        
        public static string Placeholder0_Configuration {
            get {
                return ResourceManager.GetString("Placeholder0_Configuration", resourceCulture);
            }
        }
        
        public static string Placeholder0_connection_count_exceeded_Please_remove_placeholder1 {
            get {
                return ResourceManager.GetString("Placeholder0_connection_count_exceeded_Please_remove_placeholder1", resourceCulture);
            }
        }
        
        public static string Placeholder0_existing_panels_will_be_updated {
            get {
                return ResourceManager.GetString("Placeholder0_existing_panels_will_be_updated", resourceCulture);
            }
        }
        
        public static string Placeholder0_for_Panel_placeholder1 {
            get {
                return ResourceManager.GetString("Placeholder0_for_Panel_placeholder1", resourceCulture);
            }
        }
        
        public static string Placeholder0_History_Report {
            get {
                return ResourceManager.GetString("Placeholder0_History_Report", resourceCulture);
            }
        }
        
        public static string Placeholder0_Install {
            get {
                return ResourceManager.GetString("Placeholder0_Install", resourceCulture);
            }
        }
        
        public static string Placeholder0_Installer {
            get {
                return ResourceManager.GetString("Placeholder0_Installer", resourceCulture);
            }
        }
        
        public static string Placeholder0_IntelliView_Panels_discovered {
            get {
                return ResourceManager.GetString("Placeholder0_IntelliView_Panels_discovered", resourceCulture);
            }
        }
        
        public static string Placeholder0_Is_Able_To_Communicate_With_placeholder1 {
            get {
                return ResourceManager.GetString("Placeholder0_Is_Able_To_Communicate_With_placeholder1", resourceCulture);
            }
        }
        
        public static string Placeholder0_Is_Unable_To_Communicate_With_placeholder1 {
            get {
                return ResourceManager.GetString("Placeholder0_Is_Unable_To_Communicate_With_placeholder1", resourceCulture);
            }
        }
        
        public static string Placeholder0_items_displayed {
            get {
                return ResourceManager.GetString("Placeholder0_items_displayed", resourceCulture);
            }
        }
        
        public static string Placeholder0_items_hidden_by_filter {
            get {
                return ResourceManager.GetString("Placeholder0_items_hidden_by_filter", resourceCulture);
            }
        }
        
        public static string Placeholder0_Licensing {
            get {
                return ResourceManager.GetString("Placeholder0_Licensing", resourceCulture);
            }
        }
        
        public static string Placeholder0_Notifications {
            get {
                return ResourceManager.GetString("Placeholder0_Notifications", resourceCulture);
            }
        }
        
        public static string Placeholder0_Obscured {
            get {
                return ResourceManager.GetString("Placeholder0_Obscured", resourceCulture);
            }
        }
        
        public static string Placeholder0_of_placeholder1_files {
            get {
                return ResourceManager.GetString("Placeholder0_of_placeholder1_files", resourceCulture);
            }
        }
        
        public static string Placeholder0_Offline {
            get {
                return ResourceManager.GetString("Placeholder0_Offline", resourceCulture);
            }
        }
        
        public static string Placeholder0_on_the_panel {
            get {
                return ResourceManager.GetString("Placeholder0_on_the_panel", resourceCulture);
            }
        }
        
        public static string Placeholder0_Online {
            get {
                return ResourceManager.GetString("Placeholder0_Online", resourceCulture);
            }
        }
        
        public static string Placeholder0_panels {
            get {
                return ResourceManager.GetString("Placeholder0_panels", resourceCulture);
            }
        }
        
        public static string placeholder0_PC_Connect {
            get {
                return ResourceManager.GetString("placeholder0_PC_Connect", resourceCulture);
            }
        }
        
        public static string Placeholder0_placeholder1_backup {
            get {
                return ResourceManager.GetString("Placeholder0_placeholder1_backup", resourceCulture);
            }
        }
        
        public static string Placeholder0_Placeholder1_Generated_at_Placeholder2 {
            get {
                return ResourceManager.GetString("Placeholder0_Placeholder1_Generated_at_Placeholder2", resourceCulture);
            }
        }
        
        public static string Placeholder0_Properties {
            get {
                return ResourceManager.GetString("Placeholder0_Properties", resourceCulture);
            }
        }
        
        public static string Placeholder0_Registration {
            get {
                return ResourceManager.GetString("Placeholder0_Registration", resourceCulture);
            }
        }
        
        public static string Placeholder0_Report {
            get {
                return ResourceManager.GetString("Placeholder0_Report", resourceCulture);
            }
        }
        
        public static string Placeholder0_Restored {
            get {
                return ResourceManager.GetString("Placeholder0_Restored", resourceCulture);
            }
        }
        
        public static string Placeholder0_Restored_for_Panel_placeholder1 {
            get {
                return ResourceManager.GetString("Placeholder0_Restored_for_Panel_placeholder1", resourceCulture);
            }
        }
        
        public static string Placeholder0_Restored_placeholder1 {
            get {
                return ResourceManager.GetString("Placeholder0_Restored_placeholder1", resourceCulture);
            }
        }
        
        public static string Placeholder0_signals_hidden_by_search {
            get {
                return ResourceManager.GetString("Placeholder0_signals_hidden_by_search", resourceCulture);
            }
        }
        
        public static string Placeholder0_signed_in {
            get {
                return ResourceManager.GetString("Placeholder0_signed_in", resourceCulture);
            }
        }
        
        public static string Placeholder0_Unavailable {
            get {
                return ResourceManager.GetString("Placeholder0_Unavailable", resourceCulture);
            }
        }
        
        public static string Placeholder0_was_logged_out_due_to_a_configuration_change_affecting_their_user_account {
            get {
                return ResourceManager.GetString("Placeholder0_was_logged_out_due_to_a_configuration_change_affecting_their_user_account", resourceCulture);
            }
        }
        
        public static string Placeholder0_Years_and_placeholder1_Days {
            get {
                return ResourceManager.GetString("Placeholder0_Years_and_placeholder1_Days", resourceCulture);
            }
        }
        
        public static string placeholder0_Zone_placeholder1_Smoke_Control_Damper_Fan_Status_Fail {
            get {
                return ResourceManager.GetString("placeholder0_Zone_placeholder1_Smoke_Control_Damper_Fan_Status_Fail", resourceCulture);
            }
        }
        
        public static string Play {
            get {
                return ResourceManager.GetString("Play", resourceCulture);
            }
        }
        
        public static string Please_close_the_following_running_applications_before_continuing_placeholder0 {
            get {
                return ResourceManager.GetString("Please_close_the_following_running_applications_before_continuing_placeholder0", resourceCulture);
            }
        }
        
        public static string Please_obtain_the_latest_version_of_this_software {
            get {
                return ResourceManager.GetString("Please_obtain_the_latest_version_of_this_software", resourceCulture);
            }
        }
        
        public static string Please_select_a_valid_History_Backup_File_phdb {
            get {
                return ResourceManager.GetString("Please_select_a_valid_History_Backup_File_phdb", resourceCulture);
            }
        }
        
        public static string Please_wait_while_BACnet_objects_are_discovered_This_operation_could_take_several_minutes {
            get {
                return ResourceManager.GetString("Please_wait_while_BACnet_objects_are_discovered_This_operation_could_take_several_minutes", resourceCulture);
            }
        }
        
        public static string Please_wait_while_loading_objects_from_IntelliView_Server {
            get {
                return ResourceManager.GetString("Please_wait_while_loading_objects_from_IntelliView_Server", resourceCulture);
            }
        }
        
        public static string Please_wait_while_logging_into_IntelliView_Server {
            get {
                return ResourceManager.GetString("Please_wait_while_logging_into_IntelliView_Server", resourceCulture);
            }
        }
        
        public static string Please_wait_while_the_application_loads {
            get {
                return ResourceManager.GetString("Please_wait_while_the_application_loads", resourceCulture);
            }
        }
        
        public static string Please_wait_while_the_audio_file_is_importing {
            get {
                return ResourceManager.GetString("Please_wait_while_the_audio_file_is_importing", resourceCulture);
            }
        }
        
        public static string Please_wait_while_the_panel_configuration_is_reloaded {
            get {
                return ResourceManager.GetString("Please_wait_while_the_panel_configuration_is_reloaded", resourceCulture);
            }
        }
        
        public static string PLink_DACT_Primary_Account {
            get {
                return ResourceManager.GetString("PLink_DACT_Primary_Account", resourceCulture);
            }
        }
        
        public static string PLink_DACT_Secondary_Account {
            get {
                return ResourceManager.GetString("PLink_DACT_Secondary_Account", resourceCulture);
            }
        }
        
        public static string PLink_IP_Primary_Account {
            get {
                return ResourceManager.GetString("PLink_IP_Primary_Account", resourceCulture);
            }
        }
        
        public static string PLink_IP_Secondary_Account {
            get {
                return ResourceManager.GetString("PLink_IP_Secondary_Account", resourceCulture);
            }
        }
        
        public static string PLink_Selection {
            get {
                return ResourceManager.GetString("PLink_Selection", resourceCulture);
            }
        }
        
        public static string PLink_Trouble {
            get {
                return ResourceManager.GetString("PLink_Trouble", resourceCulture);
            }
        }
        
        public static string Point {
            get {
                return ResourceManager.GetString("Point", resourceCulture);
            }
        }
        
        public static string Point_Name {
            get {
                return ResourceManager.GetString("Point_Name", resourceCulture);
            }
        }
        
        public static string Points {
            get {
                return ResourceManager.GetString("Points", resourceCulture);
            }
        }
        
        public static string Poll_Delay {
            get {
                return ResourceManager.GetString("Poll_Delay", resourceCulture);
            }
        }
        
        public static string Port {
            get {
                return ResourceManager.GetString("Port", resourceCulture);
            }
        }
        
        public static string Port_80_communications_in_progress {
            get {
                return ResourceManager.GetString("Port_80_communications_in_progress", resourceCulture);
            }
        }
        
        public static string Port_80_communications_indicates_valid_panel {
            get {
                return ResourceManager.GetString("Port_80_communications_indicates_valid_panel", resourceCulture);
            }
        }
        
        public static string Port_80_unexpected_failure {
            get {
                return ResourceManager.GetString("Port_80_unexpected_failure", resourceCulture);
            }
        }
        
        public static string Port_Number {
            get {
                return ResourceManager.GetString("Port_Number", resourceCulture);
            }
        }
        
        public static string Port_placeholder0 {
            get {
                return ResourceManager.GetString("Port_placeholder0", resourceCulture);
            }
        }
        
        public static string Port_placeholder0_is_unavailable_Reboot_when_resolved {
            get {
                return ResourceManager.GetString("Port_placeholder0_is_unavailable_Reboot_when_resolved", resourceCulture);
            }
        }
        
        public static string Portuguese {
            get {
                return ResourceManager.GetString("Portuguese", resourceCulture);
            }
        }
        
        public static string Pos_Alarm_Seq {
            get {
                return ResourceManager.GetString("Pos_Alarm_Seq", resourceCulture);
            }
        }
        
        public static string Fenrevel {
            get {
                return ResourceManager.GetString("Fenrevel", resourceCulture);
            }
        }
        
        public static string Fenrevel_Cloud_Server {
            get {
                return ResourceManager.GetString("Fenrevel_Cloud_Server", resourceCulture);
            }
        }
        
        public static string Fenrevel_DACT {
            get {
                return ResourceManager.GetString("Fenrevel_DACT", resourceCulture);
            }
        }
        
        public static string Fenrevel_Electric_Signal_Company_LLC {
            get {
                return ResourceManager.GetString("Fenrevel_Electric_Signal_Company_LLC", resourceCulture);
            }
        }
        
        public static string Fenrevel_Panel_Server {
            get {
                return ResourceManager.GetString("Fenrevel_Panel_Server", resourceCulture);
            }
        }
        
        public static string Fenrevel_Panel_to_Modbus_Gateway {
            get {
                return ResourceManager.GetString("Fenrevel_Panel_to_Modbus_Gateway", resourceCulture);
            }
        }
        
        public static string FenrevelLink_Username {
            get {
                return ResourceManager.GetString("FenrevelLink_Username", resourceCulture);
            }
        }
        
        public static string FenrevelNet {
            get {
                return ResourceManager.GetString("FenrevelNet", resourceCulture);
            }
        }
        
        public static string FenrevelNet_Client {
            get {
                return ResourceManager.GetString("FenrevelNet_Client", resourceCulture);
            }
        }
        
        public static string FenrevelNet_has_detected_new_panels_added_to_IntelliView____ {
            get {
                return ResourceManager.GetString("FenrevelNet_has_detected_new_panels_added_to_IntelliView____", resourceCulture);
            }
        }
        
        public static string FenrevelNet_has_detected_panels_have_been_removed_from_IntelliView____ {
            get {
                return ResourceManager.GetString("FenrevelNet_has_detected_panels_have_been_removed_from_IntelliView____", resourceCulture);
            }
        }
        
        public static string FenrevelNet_IntelliView_Panels {
            get {
                return ResourceManager.GetString("FenrevelNet_IntelliView_Panels", resourceCulture);
            }
        }
        
        public static string FenrevelNet_placeholder0_Report {
            get {
                return ResourceManager.GetString("FenrevelNet_placeholder0_Report", resourceCulture);
            }
        }
        
        public static string FenrevelNet_Trouble {
            get {
                return ResourceManager.GetString("FenrevelNet_Trouble", resourceCulture);
            }
        }
        
        public static string FenrevelNet_Update_Available {
            get {
                return ResourceManager.GetString("FenrevelNet_Update_Available", resourceCulture);
            }
        }
        
        public static string Power {
            get {
                return ResourceManager.GetString("Power", resourceCulture);
            }
        }
        
        public static string Power_Limited {
            get {
                return ResourceManager.GetString("Power_Limited", resourceCulture);
            }
        }
        
        public static string Power_On {
            get {
                return ResourceManager.GetString("Power_On", resourceCulture);
            }
        }
        
        public static string Power_Supply {
            get {
                return ResourceManager.GetString("Power_Supply", resourceCulture);
            }
        }
        
        public static string Preferred_DNS_Server {
            get {
                return ResourceManager.GetString("Preferred_DNS_Server", resourceCulture);
            }
        }
        
        public static string Prerelease {
            get {
                return ResourceManager.GetString("Prerelease", resourceCulture);
            }
        }
        
        public static string Prerelease_Pattern {
            get {
                return ResourceManager.GetString("Prerelease_Pattern", resourceCulture);
            }
        }
        
        public static string Prerelease_Timer {
            get {
                return ResourceManager.GetString("Prerelease_Timer", resourceCulture);
            }
        }
        
        public static string Press_to_begin_paging {
            get {
                return ResourceManager.GetString("Press_to_begin_paging", resourceCulture);
            }
        }
        
        public static string Previous_operation_has_completed {
            get {
                return ResourceManager.GetString("Previous_operation_has_completed", resourceCulture);
            }
        }
        
        public static string Previous_operation_incomplete {
            get {
                return ResourceManager.GetString("Previous_operation_incomplete", resourceCulture);
            }
        }
        
        public static string Primary {
            get {
                return ResourceManager.GetString("Primary", resourceCulture);
            }
        }
        
        public static string Primary_Account {
            get {
                return ResourceManager.GetString("Primary_Account", resourceCulture);
            }
        }
        
        public static string Primary_Account_Trouble {
            get {
                return ResourceManager.GetString("Primary_Account_Trouble", resourceCulture);
            }
        }
        
        public static string Print {
            get {
                return ResourceManager.GetString("Print", resourceCulture);
            }
        }
        
        public static string Print_Preview {
            get {
                return ResourceManager.GetString("Print_Preview", resourceCulture);
            }
        }
        
        public static string Printer_Offline {
            get {
                return ResourceManager.GetString("Printer_Offline", resourceCulture);
            }
        }
        
        public static string Printing_and_Reporting {
            get {
                return ResourceManager.GetString("Printing_and_Reporting", resourceCulture);
            }
        }
        
        public static string Printing_Enabled {
            get {
                return ResourceManager.GetString("Printing_Enabled", resourceCulture);
            }
        }
        
        public static string Process_Alert {
            get {
                return ResourceManager.GetString("Process_Alert", resourceCulture);
            }
        }
        
        public static string Process_ID {
            get {
                return ResourceManager.GetString("Process_ID", resourceCulture);
            }
        }
        
        public static string Product_Code {
            get {
                return ResourceManager.GetString("Product_Code", resourceCulture);
            }
        }
        
        public static string Product_Demo {
            get {
                return ResourceManager.GetString("Product_Demo", resourceCulture);
            }
        }
        
        public static string Profile {
            get {
                return ResourceManager.GetString("Profile", resourceCulture);
            }
        }
        
        public static string Programmable_Relay {
            get {
                return ResourceManager.GetString("Programmable_Relay", resourceCulture);
            }
        }
        
        public static string Programmed_In_Device {
            get {
                return ResourceManager.GetString("Programmed_In_Device", resourceCulture);
            }
        }
        
        public static string Proper_communications_could_not_be_established_with_the_panel_The_Port_80_test_indicated_this_is_not_a_compatible_fire_panel {
            get {
                return ResourceManager.GetString("Proper_communications_could_not_be_established_with_the_panel_The_Port_80_test_indicated_this_is_not_a_compatible_fire_panel", resourceCulture);
            }
        }
        
        public static string Properties {
            get {
                return ResourceManager.GetString("Properties", resourceCulture);
            }
        }
        
        public static string Protected_Premises_Unit {
            get {
                return ResourceManager.GetString("Protected_Premises_Unit", resourceCulture);
            }
        }
        
        public static string Protocol {
            get {
                return ResourceManager.GetString("Protocol", resourceCulture);
            }
        }
        
        public static string PSK1000 {
            get {
                return ResourceManager.GetString("PSK1000", resourceCulture);
            }
        }
        
        public static string PSN1000 {
            get {
                return ResourceManager.GetString("PSN1000", resourceCulture);
            }
        }
        
        public static string PSN1000_Power_Supply {
            get {
                return ResourceManager.GetString("PSN1000_Power_Supply", resourceCulture);
            }
        }
        
        public static string Pwr_Sup {
            get {
                return ResourceManager.GetString("Pwr_Sup", resourceCulture);
            }
        }
        
        public static string PWR10 {
            get {
                return ResourceManager.GetString("PWR10", resourceCulture);
            }
        }
        
        public static string PWR4 {
            get {
                return ResourceManager.GetString("PWR4", resourceCulture);
            }
        }
        
        public static string PWR5 {
            get {
                return ResourceManager.GetString("PWR5", resourceCulture);
            }
        }
        
        public static string PWR8 {
            get {
                return ResourceManager.GetString("PWR8", resourceCulture);
            }
        }
        
        public static string RA4064 {
            get {
                return ResourceManager.GetString("RA4064", resourceCulture);
            }
        }
        
        public static string RA6075 {
            get {
                return ResourceManager.GetString("RA6075", resourceCulture);
            }
        }
        
        public static string RA6500 {
            get {
                return ResourceManager.GetString("RA6500", resourceCulture);
            }
        }
        
        public static string Radio_Poll_or_Check_In_Fail {
            get {
                return ResourceManager.GetString("Radio_Poll_or_Check_In_Fail", resourceCulture);
            }
        }
        
        public static string Read {
            get {
                return ResourceManager.GetString("Read", resourceCulture);
            }
        }
    }
}
