namespace Fenrevel.Localization {
    using System;
    
    
    public partial class Resources {
        
        public static string Current_State_placeholder0 {
            get {
                return ResourceManager.GetString("Current_State_placeholder0", resourceCulture);
            }
        }
        
        public static string Current_Status {
            get {
                return ResourceManager.GetString("Current_Status", resourceCulture);
            }
        }
        
        public static string Currently_assigned_to_this_computer {
            get {
                return ResourceManager.GetString("Currently_assigned_to_this_computer", resourceCulture);
            }
        }
        
        public static string Custom_Logo {
            get {
                return ResourceManager.GetString("Custom_Logo", resourceCulture);
            }
        }
        
        public static string Customer {
            get {
                return ResourceManager.GetString("Customer", resourceCulture);
            }
        }
        
        public static string Customer_Name {
            get {
                return ResourceManager.GetString("Customer_Name", resourceCulture);
            }
        }
        
        public static string DACT_Buffer {
            get {
                return ResourceManager.GetString("DACT_Buffer", resourceCulture);
            }
        }
        
        public static string DACT_Failed {
            get {
                return ResourceManager.GetString("DACT_Failed", resourceCulture);
            }
        }
        
        public static string DACT_Line_1_Communications {
            get {
                return ResourceManager.GetString("DACT_Line_1_Communications", resourceCulture);
            }
        }
        
        public static string DACT_Line_1_Monitor {
            get {
                return ResourceManager.GetString("DACT_Line_1_Monitor", resourceCulture);
            }
        }
        
        public static string DACT_Line_2_Communications {
            get {
                return ResourceManager.GetString("DACT_Line_2_Communications", resourceCulture);
            }
        }
        
        public static string DACT_Line_2_Monitor {
            get {
                return ResourceManager.GetString("DACT_Line_2_Monitor", resourceCulture);
            }
        }
        
        public static string DACT_Primary_Account_placeholder0_Trouble {
            get {
                return ResourceManager.GetString("DACT_Primary_Account_placeholder0_Trouble", resourceCulture);
            }
        }
        
        public static string DACT_Report_Fail {
            get {
                return ResourceManager.GetString("DACT_Report_Fail", resourceCulture);
            }
        }
        
        public static string DACT_Report_Failure {
            get {
                return ResourceManager.GetString("DACT_Report_Failure", resourceCulture);
            }
        }
        
        public static string DACT_Secondary_Account_placeholder0_Trouble {
            get {
                return ResourceManager.GetString("DACT_Secondary_Account_placeholder0_Trouble", resourceCulture);
            }
        }
        
        public static string Daily {
            get {
                return ResourceManager.GetString("Daily", resourceCulture);
            }
        }
        
        public static string Data_loss_due_to_Studio_active_on_multiple_clients {
            get {
                return ResourceManager.GetString("Data_loss_due_to_Studio_active_on_multiple_clients", resourceCulture);
            }
        }
        
        public static string Data_synchronization_is_unavailable_while_paging_is_in_progress {
            get {
                return ResourceManager.GetString("Data_synchronization_is_unavailable_while_paging_is_in_progress", resourceCulture);
            }
        }
        
        public static string Data_updates_have_not_been_sent_to_server {
            get {
                return ResourceManager.GetString("Data_updates_have_not_been_sent_to_server", resourceCulture);
            }
        }
        
        public static string Data_was_not_decrypted_An_error_occurred {
            get {
                return ResourceManager.GetString("Data_was_not_decrypted_An_error_occurred", resourceCulture);
            }
        }
        
        public static string Data_was_not_encrypted_An_error_occurred {
            get {
                return ResourceManager.GetString("Data_was_not_encrypted_An_error_occurred", resourceCulture);
            }
        }
        
        public static string Date_Placeholder0 {
            get {
                return ResourceManager.GetString("Date_Placeholder0", resourceCulture);
            }
        }
        
        public static string Date_Placeholder0_through_Placeholder1 {
            get {
                return ResourceManager.GetString("Date_Placeholder0_through_Placeholder1", resourceCulture);
            }
        }
        
        public static string DateTime {
            get {
                return ResourceManager.GetString("DateTime", resourceCulture);
            }
        }
        
        public static string Day_Sens {
            get {
                return ResourceManager.GetString("Day_Sens", resourceCulture);
            }
        }
        
        public static string Day_Sensitivity {
            get {
                return ResourceManager.GetString("Day_Sensitivity", resourceCulture);
            }
        }
        
        public static string Days_of_Week {
            get {
                return ResourceManager.GetString("Days_of_Week", resourceCulture);
            }
        }
        
        public static string DCA {
            get {
                return ResourceManager.GetString("DCA", resourceCulture);
            }
        }
        
        public static string Deadman_timer_timed_out {
            get {
                return ResourceManager.GetString("Deadman_timer_timed_out", resourceCulture);
            }
        }
        
        public static string Dealer_Only {
            get {
                return ResourceManager.GetString("Dealer_Only", resourceCulture);
            }
        }
        
        public static string Dec {
            get {
                return ResourceManager.GetString("Dec", resourceCulture);
            }
        }
        
        public static string Decline {
            get {
                return ResourceManager.GetString("Decline", resourceCulture);
            }
        }
        
        public static string Default_Gateway {
            get {
                return ResourceManager.GetString("Default_Gateway", resourceCulture);
            }
        }
        
        public static string Defaults {
            get {
                return ResourceManager.GetString("Defaults", resourceCulture);
            }
        }
        
        public static string Delete {
            get {
                return ResourceManager.GetString("Delete", resourceCulture);
            }
        }
        
        public static string Delete_Device {
            get {
                return ResourceManager.GetString("Delete_Device", resourceCulture);
            }
        }
        
        public static string Delete_Icon {
            get {
                return ResourceManager.GetString("Delete_Icon", resourceCulture);
            }
        }
        
        public static string Delete_Icons {
            get {
                return ResourceManager.GetString("Delete_Icons", resourceCulture);
            }
        }
        
        public static string Demo_Keypad {
            get {
                return ResourceManager.GetString("Demo_Keypad", resourceCulture);
            }
        }
        
        public static string Description {
            get {
                return ResourceManager.GetString("Description", resourceCulture);
            }
        }
        
        public static string Deselect_All {
            get {
                return ResourceManager.GetString("Deselect_All", resourceCulture);
            }
        }
        
        public static string Details {
            get {
                return ResourceManager.GetString("Details", resourceCulture);
            }
        }
        
        public static string Detector_Summary {
            get {
                return ResourceManager.GetString("Detector_Summary", resourceCulture);
            }
        }
        
        public static string Device {
            get {
                return ResourceManager.GetString("Device", resourceCulture);
            }
        }
        
        public static string Device_Address {
            get {
                return ResourceManager.GetString("Device_Address", resourceCulture);
            }
        }
        
        public static string Device_Date {
            get {
                return ResourceManager.GetString("Device_Date", resourceCulture);
            }
        }
        
        public static string Device_Icon {
            get {
                return ResourceManager.GetString("Device_Icon", resourceCulture);
            }
        }
        
        public static string Device_Name {
            get {
                return ResourceManager.GetString("Device_Name", resourceCulture);
            }
        }
        
        public static string Device_Not_Operational {
            get {
                return ResourceManager.GetString("Device_Not_Operational", resourceCulture);
            }
        }
        
        public static string Device_not_reachable_verify_that_PING_isnt_blocked_on_the_network {
            get {
                return ResourceManager.GetString("Device_not_reachable_verify_that_PING_isnt_blocked_on_the_network", resourceCulture);
            }
        }
        
        public static string Device_placeholder0 {
            get {
                return ResourceManager.GetString("Device_placeholder0", resourceCulture);
            }
        }
        
        public static string Device_Recognized {
            get {
                return ResourceManager.GetString("Device_Recognized", resourceCulture);
            }
        }
        
        public static string Device_reports_it_is_in_an_operational_state {
            get {
                return ResourceManager.GetString("Device_reports_it_is_in_an_operational_state", resourceCulture);
            }
        }
        
        public static string Device_reports_it_is_not_in_an_operational_state {
            get {
                return ResourceManager.GetString("Device_reports_it_is_not_in_an_operational_state", resourceCulture);
            }
        }
        
        public static string Device_Status___Bits {
            get {
                return ResourceManager.GetString("Device_Status___Bits", resourceCulture);
            }
        }
        
        public static string Device_Type {
            get {
                return ResourceManager.GetString("Device_Type", resourceCulture);
            }
        }
        
        public static string Device_Type___Bytes {
            get {
                return ResourceManager.GetString("Device_Type___Bytes", resourceCulture);
            }
        }
        
        public static string Devices {
            get {
                return ResourceManager.GetString("Devices", resourceCulture);
            }
        }
        
        public static string Diagnostic_testing_must_be_performed_on_the_PC_with_the_Server_IP_Address_of_placeholder0 {
            get {
                return ResourceManager.GetString("Diagnostic_testing_must_be_performed_on_the_PC_with_the_Server_IP_Address_of_placeholder0" +
                        "", resourceCulture);
            }
        }
        
        public static string Diagnostics_Summary {
            get {
                return ResourceManager.GetString("Diagnostics_Summary", resourceCulture);
            }
        }
        
        public static string Dialer_Enabled {
            get {
                return ResourceManager.GetString("Dialer_Enabled", resourceCulture);
            }
        }
        
        public static string Dialer_Ethernet_Lost {
            get {
                return ResourceManager.GetString("Dialer_Ethernet_Lost", resourceCulture);
            }
        }
        
        public static string Dirty {
            get {
                return ResourceManager.GetString("Dirty", resourceCulture);
            }
        }
        
        public static string Disable {
            get {
                return ResourceManager.GetString("Disable", resourceCulture);
            }
        }
        
        public static string Disable_All {
            get {
                return ResourceManager.GetString("Disable_All", resourceCulture);
            }
        }
        
        public static string Disable_and_Enable {
            get {
                return ResourceManager.GetString("Disable_and_Enable", resourceCulture);
            }
        }
        
        public static string Disable_Data_Transfer {
            get {
                return ResourceManager.GetString("Disable_Data_Transfer", resourceCulture);
            }
        }
        
        public static string Disable_Inputs {
            get {
                return ResourceManager.GetString("Disable_Inputs", resourceCulture);
            }
        }
        
        public static string Disable_Inputs_and_Outputs {
            get {
                return ResourceManager.GetString("Disable_Inputs_and_Outputs", resourceCulture);
            }
        }
        
        public static string Disable_Outputs {
            get {
                return ResourceManager.GetString("Disable_Outputs", resourceCulture);
            }
        }
        
        public static string Disable_Switch {
            get {
                return ResourceManager.GetString("Disable_Switch", resourceCulture);
            }
        }
        
        public static string Disabled {
            get {
                return ResourceManager.GetString("Disabled", resourceCulture);
            }
        }
        
        public static string Disabled_Points {
            get {
                return ResourceManager.GetString("Disabled_Points", resourceCulture);
            }
        }
        
        public static string Discard_Invalid_Changes {
            get {
                return ResourceManager.GetString("Discard_Invalid_Changes", resourceCulture);
            }
        }
        
        public static string Disconnected_due_to_user_being_signed_out {
            get {
                return ResourceManager.GetString("Disconnected_due_to_user_being_signed_out", resourceCulture);
            }
        }
        
        public static string Discover_Devices {
            get {
                return ResourceManager.GetString("Discover_Devices", resourceCulture);
            }
        }
        
        public static string Discover_Objects {
            get {
                return ResourceManager.GetString("Discover_Objects", resourceCulture);
            }
        }
        
        public static string Discovery_unavailable_during_reconfiguration {
            get {
                return ResourceManager.GetString("Discovery_unavailable_during_reconfiguration", resourceCulture);
            }
        }
        
        public static string Display_Panel_Name {
            get {
                return ResourceManager.GetString("Display_Panel_Name", resourceCulture);
            }
        }
        
        public static string Distributed_Amplifier {
            get {
                return ResourceManager.GetString("Distributed_Amplifier", resourceCulture);
            }
        }
        
        public static string Do_you_want_to_proceed {
            get {
                return ResourceManager.GetString("Do_you_want_to_proceed", resourceCulture);
            }
        }
        
        public static string Double_Address {
            get {
                return ResourceManager.GetString("Double_Address", resourceCulture);
            }
        }
        
        public static string Double_Time {
            get {
                return ResourceManager.GetString("Double_Time", resourceCulture);
            }
        }
        
        public static string Download_Failed {
            get {
                return ResourceManager.GetString("Download_Failed", resourceCulture);
            }
        }
        
        public static string Download_Passed {
            get {
                return ResourceManager.GetString("Download_Passed", resourceCulture);
            }
        }
        
        public static string Download_Timeout_Limit_Exceeded {
            get {
                return ResourceManager.GetString("Download_Timeout_Limit_Exceeded", resourceCulture);
            }
        }
        
        public static string Downloading {
            get {
                return ResourceManager.GetString("Downloading", resourceCulture);
            }
        }
        
        public static string Downloading_ellipsis {
            get {
                return ResourceManager.GetString("Downloading_ellipsis", resourceCulture);
            }
        }
        
        public static string Downloading_update_Please_wait {
            get {
                return ResourceManager.GetString("Downloading_update_Please_wait", resourceCulture);
            }
        }
        
        public static string Drag_files_here_to_import {
            get {
                return ResourceManager.GetString("Drag_files_here_to_import", resourceCulture);
            }
        }
        
        public static string Drag_panel_configuration_files_onto_this_window_or_browse_to_select_panel_configuration_files_Additionally_ {
            get {
                return ResourceManager.GetString("Drag_panel_configuration_files_onto_this_window_or_browse_to_select_panel_configuration_" +
                        "files_Additionally_", resourceCulture);
            }
        }
        
        public static string Drawing {
            get {
                return ResourceManager.GetString("Drawing", resourceCulture);
            }
        }
        
        public static string Drawings {
            get {
                return ResourceManager.GetString("Drawings", resourceCulture);
            }
        }
        
        public static string Drift {
            get {
                return ResourceManager.GetString("Drift", resourceCulture);
            }
        }
        
        public static string Drift_Alert {
            get {
                return ResourceManager.GetString("Drift_Alert", resourceCulture);
            }
        }
        
        public static string Drift_Limit {
            get {
                return ResourceManager.GetString("Drift_Limit", resourceCulture);
            }
        }
        
        public static string Drill {
            get {
                return ResourceManager.GetString("Drill", resourceCulture);
            }
        }
        
        public static string DRV50 {
            get {
                return ResourceManager.GetString("DRV50", resourceCulture);
            }
        }
        
        public static string DTMF_Preamble {
            get {
                return ResourceManager.GetString("DTMF_Preamble", resourceCulture);
            }
        }
        
        public static string DTMF_Security_Code {
            get {
                return ResourceManager.GetString("DTMF_Security_Code", resourceCulture);
            }
        }
        
        public static string DTMF_Trailer {
            get {
                return ResourceManager.GetString("DTMF_Trailer", resourceCulture);
            }
        }
        
        public static string DTMF_Values {
            get {
                return ResourceManager.GetString("DTMF_Values", resourceCulture);
            }
        }
        
        public static string Dual_Channel_Amplifier {
            get {
                return ResourceManager.GetString("Dual_Channel_Amplifier", resourceCulture);
            }
        }
        
        public static string Dual_Input_Module_PAD100DIM {
            get {
                return ResourceManager.GetString("Dual_Input_Module_PAD100DIM", resourceCulture);
            }
        }
        
        public static string Duct {
            get {
                return ResourceManager.GetString("Duct", resourceCulture);
            }
        }
        
        public static string Duct_Detector {
            get {
                return ResourceManager.GetString("Duct_Detector", resourceCulture);
            }
        }
        
        public static string Duct_Detector_PADDD {
            get {
                return ResourceManager.GetString("Duct_Detector_PADDD", resourceCulture);
            }
        }
        
        public static string Duct_Detector_PADDD_with_Relay {
            get {
                return ResourceManager.GetString("Duct_Detector_PADDD_with_Relay", resourceCulture);
            }
        }
        
        public static string Duplicate_Serial_Number_placeholder0 {
            get {
                return ResourceManager.GetString("Duplicate_Serial_Number_placeholder0", resourceCulture);
            }
        }
        
        public static string Duplicated_IP_Addresses_detected_for_panels_placeholder0_and_placeholder1 {
            get {
                return ResourceManager.GetString("Duplicated_IP_Addresses_detected_for_panels_placeholder0_and_placeholder1", resourceCulture);
            }
        }
        
        public static string During_the_restore_operation_all_communications_will_stop_The_panels_will_annunciate_a_trouble_condition {
            get {
                return ResourceManager.GetString("During_the_restore_operation_all_communications_will_stop_The_panels_will_annunciate_a_t" +
                        "rouble_condition", resourceCulture);
            }
        }
        
        public static string Each_client_will_need_to_manually_import_these_changes_after_the_restore_completes {
            get {
                return ResourceManager.GetString("Each_client_will_need_to_manually_import_these_changes_after_the_restore_completes", resourceCulture);
            }
        }
        
        public static string Earth_Fault {
            get {
                return ResourceManager.GetString("Earth_Fault", resourceCulture);
            }
        }
        
        public static string ECS {
            get {
                return ResourceManager.GetString("ECS", resourceCulture);
            }
        }
        
        public static string ECS_Alarm {
            get {
                return ResourceManager.GetString("ECS_Alarm", resourceCulture);
            }
        }
        
        public static string ECS_Alarm_Restored {
            get {
                return ResourceManager.GetString("ECS_Alarm_Restored", resourceCulture);
            }
        }
        
        public static string ECS_Alarms {
            get {
                return ResourceManager.GetString("ECS_Alarms", resourceCulture);
            }
        }
        
        public static string ECS_Control_Granted {
            get {
                return ResourceManager.GetString("ECS_Control_Granted", resourceCulture);
            }
        }
        
        public static string ECS_Control_Relinquished {
            get {
                return ResourceManager.GetString("ECS_Control_Relinquished", resourceCulture);
            }
        }
        
        public static string ECS_is_Higher_Priority {
            get {
                return ResourceManager.GetString("ECS_is_Higher_Priority", resourceCulture);
            }
        }
        
        public static string ECS_Override {
            get {
                return ResourceManager.GetString("ECS_Override", resourceCulture);
            }
        }
        
        public static string ECS_Priority {
            get {
                return ResourceManager.GetString("ECS_Priority", resourceCulture);
            }
        }
        
        public static string ECS_Reset {
            get {
                return ResourceManager.GetString("ECS_Reset", resourceCulture);
            }
        }
        
        public static string ECS_signals_are_prioritized_over_Fire_signals {
            get {
                return ResourceManager.GetString("ECS_signals_are_prioritized_over_Fire_signals", resourceCulture);
            }
        }
        
        public static string ECS_Trouble {
            get {
                return ResourceManager.GetString("ECS_Trouble", resourceCulture);
            }
        }
        
        public static string ECS_Trouble_Restored {
            get {
                return ResourceManager.GetString("ECS_Trouble_Restored", resourceCulture);
            }
        }
        
        public static string ECS_Troubles {
            get {
                return ResourceManager.GetString("ECS_Troubles", resourceCulture);
            }
        }
        
        public static string Edit_Panel {
            get {
                return ResourceManager.GetString("Edit_Panel", resourceCulture);
            }
        }
        
        public static string Either_port_69_is_blocked_or_in_use_on_the_panel_If_subsequent_tests_show_the_same_results_then_port_69_is_likely_blocked_on_the_network {
            get {
                return ResourceManager.GetString("Either_port_69_is_blocked_or_in_use_on_the_panel_If_subsequent_tests_show_the_same_resul" +
                        "ts_then_port_69_is_likely_blocked_on_the_network", resourceCulture);
            }
        }
        
        public static string Email_Enabled {
            get {
                return ResourceManager.GetString("Email_Enabled", resourceCulture);
            }
        }
        
        public static string Emergency_Power_Fault {
            get {
                return ResourceManager.GetString("Emergency_Power_Fault", resourceCulture);
            }
        }
        
        public static string Emergency_Power_Fault_Indicator {
            get {
                return ResourceManager.GetString("Emergency_Power_Fault_Indicator", resourceCulture);
            }
        }
        
        public static string Enable {
            get {
                return ResourceManager.GetString("Enable", resourceCulture);
            }
        }
        
        public static string Enable_All {
            get {
                return ResourceManager.GetString("Enable_All", resourceCulture);
            }
        }
        
        public static string Enable_Data_Transfer {
            get {
                return ResourceManager.GetString("Enable_Data_Transfer", resourceCulture);
            }
        }
        
        public static string Enable_Inputs {
            get {
                return ResourceManager.GetString("Enable_Inputs", resourceCulture);
            }
        }
        
        public static string Enable_Live_Audio_Paging {
            get {
                return ResourceManager.GetString("Enable_Live_Audio_Paging", resourceCulture);
            }
        }
        
        public static string Enable_Outputs {
            get {
                return ResourceManager.GetString("Enable_Outputs", resourceCulture);
            }
        }
        
        public static string Enable_PAD100_ROR {
            get {
                return ResourceManager.GetString("Enable_PAD100_ROR", resourceCulture);
            }
        }
        
        public static string Enable_Transfer {
            get {
                return ResourceManager.GetString("Enable_Transfer", resourceCulture);
            }
        }
        
        public static string Enabled {
            get {
                return ResourceManager.GetString("Enabled", resourceCulture);
            }
        }
        
        public static string Encryption_unavailable_check_encryption_password {
            get {
                return ResourceManager.GetString("Encryption_unavailable_check_encryption_password", resourceCulture);
            }
        }
        
        public static string End_of_Life {
            get {
                return ResourceManager.GetString("End_of_Life", resourceCulture);
            }
        }
        
        public static string End_User_License_Agreement {
            get {
                return ResourceManager.GetString("End_User_License_Agreement", resourceCulture);
            }
        }
        
        public static string English {
            get {
                return ResourceManager.GetString("English", resourceCulture);
            }
        }
        
        public static string Enter {
            get {
                return ResourceManager.GetString("Enter", resourceCulture);
            }
        }
        
        public static string Enter_a_code_to_validate_the_license {
            get {
                return ResourceManager.GetString("Enter_a_code_to_validate_the_license", resourceCulture);
            }
        }
        
        public static string Enter_a_name_for_IntelliView_Panels {
            get {
                return ResourceManager.GetString("Enter_a_name_for_IntelliView_Panels", resourceCulture);
            }
        }
        
        public static string Enter_a_name_for_the_Audio_Server {
            get {
                return ResourceManager.GetString("Enter_a_name_for_the_Audio_Server", resourceCulture);
            }
        }
        
        public static string Enter_a_name_for_the_BACnet_Link_and_the_port_number_to_continue {
            get {
                return ResourceManager.GetString("Enter_a_name_for_the_BACnet_Link_and_the_port_number_to_continue", resourceCulture);
            }
        }
        
        public static string Enter_a_name_for_the_BACnet_Server {
            get {
                return ResourceManager.GetString("Enter_a_name_for_the_BACnet_Server", resourceCulture);
            }
        }
        
        public static string Enter_a_name_for_the_IntelliView_Link_and_enter_your_IntelliView_Email_and_Password_to_continue {
            get {
                return ResourceManager.GetString("Enter_a_name_for_the_IntelliView_Link_and_enter_your_IntelliView_Email_and_Password_to_c" +
                        "ontinue", resourceCulture);
            }
        }
        
        public static string Enter_a_name_for_the_Modbus_Link_and_the_port_number_to_continue {
            get {
                return ResourceManager.GetString("Enter_a_name_for_the_Modbus_Link_and_the_port_number_to_continue", resourceCulture);
            }
        }
        
        public static string Enter_a_valid_IP_Address {
            get {
                return ResourceManager.GetString("Enter_a_valid_IP_Address", resourceCulture);
            }
        }
        
        public static string Enter_a_valid_User_Code {
            get {
                return ResourceManager.GetString("Enter_a_valid_User_Code", resourceCulture);
            }
        }
        
        public static string Enter_all_required_fields {
            get {
                return ResourceManager.GetString("Enter_all_required_fields", resourceCulture);
            }
        }
        
        public static string Enter_all_required_fields_and_select_a_license_to_register {
            get {
                return ResourceManager.GetString("Enter_all_required_fields_and_select_a_license_to_register", resourceCulture);
            }
        }
        
        public static string Enter_an_IP_Address {
            get {
                return ResourceManager.GetString("Enter_an_IP_Address", resourceCulture);
            }
        }
        
        public static string Enter_the_audio_recording_name {
            get {
                return ResourceManager.GetString("Enter_the_audio_recording_name", resourceCulture);
            }
        }
        
        public static string Enter_the_database_password {
            get {
                return ResourceManager.GetString("Enter_the_database_password", resourceCulture);
            }
        }
        
        public static string Enter_the_drawing_name {
            get {
                return ResourceManager.GetString("Enter_the_drawing_name", resourceCulture);
            }
        }
        
        public static string Enter_the_IP_Address_and_User_Code_of_the_panel_The_panel_configuration_file_will_be_retrieved_from_the_network {
            get {
                return ResourceManager.GetString("Enter_the_IP_Address_and_User_Code_of_the_panel_The_panel_configuration_file_will_be_ret" +
                        "rieved_from_the_network", resourceCulture);
            }
        }
        
        public static string Enter_the_panel_group_name {
            get {
                return ResourceManager.GetString("Enter_the_panel_group_name", resourceCulture);
            }
        }
        
        public static string Enter_the_User_Code_and_Network_Number_for_the_panel_network_The_panels_will_be_retrieved_automatically {
            get {
                return ResourceManager.GetString("Enter_the_User_Code_and_Network_Number_for_the_panel_network_The_panels_will_be_retrieved" +
                        "_automatically", resourceCulture);
            }
        }
        
        public static string Enter_the_zone_group_name {
            get {
                return ResourceManager.GetString("Enter_the_zone_group_name", resourceCulture);
            }
        }
        
        public static string Enter_User_Code {
            get {
                return ResourceManager.GetString("Enter_User_Code", resourceCulture);
            }
        }
        
        public static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        public static string Error_communicating_with_server_Please_check_the_internet_connection {
            get {
                return ResourceManager.GetString("Error_communicating_with_server_Please_check_the_internet_connection", resourceCulture);
            }
        }
        
        public static string Error_saving_license_file {
            get {
                return ResourceManager.GetString("Error_saving_license_file", resourceCulture);
            }
        }
        
        public static string Errors {
            get {
                return ResourceManager.GetString("Errors", resourceCulture);
            }
        }
        
        public static string Esc {
            get {
                return ResourceManager.GetString("Esc", resourceCulture);
            }
        }
        
        public static string ESD_Use_Only {
            get {
                return ResourceManager.GetString("ESD_Use_Only", resourceCulture);
            }
        }
        
        public static string Ethernet_Event_Fail {
            get {
                return ResourceManager.GetString("Ethernet_Event_Fail", resourceCulture);
            }
        }
        
        public static string Ethernet_Poll_or_Check_in_Fail {
            get {
                return ResourceManager.GetString("Ethernet_Poll_or_Check_in_Fail", resourceCulture);
            }
        }
        
        public static string Ethernet_Trouble {
            get {
                return ResourceManager.GetString("Ethernet_Trouble", resourceCulture);
            }
        }
        
        public static string EULA {
            get {
                return ResourceManager.GetString("EULA", resourceCulture);
            }
        }
        
        public static string EULA_accepted {
            get {
                return ResourceManager.GetString("EULA_accepted", resourceCulture);
            }
        }
        
        public static string Event_Notification_Type {
            get {
                return ResourceManager.GetString("Event_Notification_Type", resourceCulture);
            }
        }
        
        public static string Events_By_Notification {
            get {
                return ResourceManager.GetString("Events_By_Notification", resourceCulture);
            }
        }
        
        public static string Execute {
            get {
                return ResourceManager.GetString("Execute", resourceCulture);
            }
        }
        
        public static string Execute_the_placeholder0_command {
            get {
                return ResourceManager.GetString("Execute_the_placeholder0_command", resourceCulture);
            }
        }
        
        public static string Exit {
            get {
                return ResourceManager.GetString("Exit", resourceCulture);
            }
        }
        
        public static string Exit_and_Discard_Changes {
            get {
                return ResourceManager.GetString("Exit_and_Discard_Changes", resourceCulture);
            }
        }
        
        public static string Exit_Client {
            get {
                return ResourceManager.GetString("Exit_Client", resourceCulture);
            }
        }
        
        public static string Expected_ack {
            get {
                return ResourceManager.GetString("Expected_ack", resourceCulture);
            }
        }
        
        public static string Expected_data {
            get {
                return ResourceManager.GetString("Expected_data", resourceCulture);
            }
        }
        
        public static string Expected_read_or_write_request {
            get {
                return ResourceManager.GetString("Expected_read_or_write_request", resourceCulture);
            }
        }
        
        public static string Expired_License {
            get {
                return ResourceManager.GetString("Expired_License", resourceCulture);
            }
        }
        
        public static string Expired_placeholder0 {
            get {
                return ResourceManager.GetString("Expired_placeholder0", resourceCulture);
            }
        }
        
        public static string Expires_placeholder0 {
            get {
                return ResourceManager.GetString("Expires_placeholder0", resourceCulture);
            }
        }
        
        public static string Export_Data_to_Server {
            get {
                return ResourceManager.GetString("Export_Data_to_Server", resourceCulture);
            }
        }
        
        public static string Export_Failed {
            get {
                return ResourceManager.GetString("Export_Failed", resourceCulture);
            }
        }
        
        public static string Export_to_CSV {
            get {
                return ResourceManager.GetString("Export_to_CSV", resourceCulture);
            }
        }
        
        public static string Extra_Point {
            get {
                return ResourceManager.GetString("Extra_Point", resourceCulture);
            }
        }
        
        public static string Failed_to_load_audio_file_due_to_an_invalid_format {
            get {
                return ResourceManager.GetString("Failed_to_load_audio_file_due_to_an_invalid_format", resourceCulture);
            }
        }
        
        public static string Failed_to_retrieve_panel_configuration {
            get {
                return ResourceManager.GetString("Failed_to_retrieve_panel_configuration", resourceCulture);
            }
        }
        
        public static string Failed_to_retrieve_the_panel_configuration_file_The_panel_serial_number_is_required_to_add_this_panel {
            get {
                return ResourceManager.GetString("Failed_to_retrieve_the_panel_configuration_file_The_panel_serial_number_is_required_to_a" +
                        "dd_this_panel", resourceCulture);
            }
        }
        
        public static string Failed_to_save_configuration {
            get {
                return ResourceManager.GetString("Failed_to_save_configuration", resourceCulture);
            }
        }
        
        public static string Failed_to_send_packet {
            get {
                return ResourceManager.GetString("Failed_to_send_packet", resourceCulture);
            }
        }
        
        public static string Failure_to_write_the_CSV_file {
            get {
                return ResourceManager.GetString("Failure_to_write_the_CSV_file", resourceCulture);
            }
        }
        
        public static string Fan_1_Trouble {
            get {
                return ResourceManager.GetString("Fan_1_Trouble", resourceCulture);
            }
        }
        
        public static string Fan_2_Trouble {
            get {
                return ResourceManager.GetString("Fan_2_Trouble", resourceCulture);
            }
        }
        
        public static string Fan_3_Trouble {
            get {
                return ResourceManager.GetString("Fan_3_Trouble", resourceCulture);
            }
        }
        
        public static string Fault {
            get {
                return ResourceManager.GetString("Fault", resourceCulture);
            }
        }
        
        public static string FCB_Ethernet_Lost {
            get {
                return ResourceManager.GetString("FCB_Ethernet_Lost", resourceCulture);
            }
        }
        
        public static string FCB1000 {
            get {
                return ResourceManager.GetString("FCB1000", resourceCulture);
            }
        }
        
        public static string Feb {
            get {
                return ResourceManager.GetString("Feb", resourceCulture);
            }
        }
        
        public static string FFT1000 {
            get {
                return ResourceManager.GetString("FFT1000", resourceCulture);
            }
        }
        
        public static string FFT1000_Expander {
            get {
                return ResourceManager.GetString("FFT1000_Expander", resourceCulture);
            }
        }
        
        public static string FIB1000 {
            get {
                return ResourceManager.GetString("FIB1000", resourceCulture);
            }
        }
        
        public static string File {
            get {
                return ResourceManager.GetString("File", resourceCulture);
            }
        }
        
        public static string File_could_not_be_added_as_it_is_marked_Readonly {
            get {
                return ResourceManager.GetString("File_could_not_be_added_as_it_is_marked_Readonly", resourceCulture);
            }
        }
        
        public static string File_Directory {
            get {
                return ResourceManager.GetString("File_Directory", resourceCulture);
            }
        }
        
        public static string File_Error {
            get {
                return ResourceManager.GetString("File_Error", resourceCulture);
            }
        }
        
        public static string File_not_accepted {
            get {
                return ResourceManager.GetString("File_not_accepted", resourceCulture);
            }
        }
        
        public static string File_not_found {
            get {
                return ResourceManager.GetString("File_not_found", resourceCulture);
            }
        }
    }
}
