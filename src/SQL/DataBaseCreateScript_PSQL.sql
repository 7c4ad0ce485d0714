-- Creates the newest structure of the database: one table for each Data1 class that maps columns,
-- then the version table, at 4.0 so that every patch of DBInit.Versions runs after it.

CREATE TABLE AccountTransactions (
    id bigint PRIMARY KEY,
    id_org bigint NOT NULL,
    sum numeric NOT NULL,
    comment text,
    deleted bigint NOT NULL,
    date_add bigint NOT NULL,
    date_delete bigint NOT NULL,
    date_change_config bigint NOT NULL
);

CREATE TABLE auto_report_config (
    id bigint PRIMARY KEY,
    report_type_config bigint NOT NULL,
    report_name_config text NOT NULL,
    id_controllers text NOT NULL,
    id_users text NOT NULL,
    id_cars text NOT NULL,
    id_orgs text NOT NULL,
    id_org_sum text NOT NULL,
    id_org_transaction text NOT NULL,
    name_filter_org text NOT NULL,
    name_filter_group text NOT NULL,
    id_filter_sum integer,
    id_org_config integer
);

CREATE TABLE cars (
    id bigint PRIMARY KEY,
    number text NOT NULL,
    model text NOT NULL,
    day_limit bigint NOT NULL,
    month_limit bigint NOT NULL,
    contract text,
    id_org bigint NOT NULL,
    type_auth bigint NOT NULL,
    last_date bigint NOT NULL,
    rfid_key_size bigint NOT NULL,
    rfid_key text NOT NULL,
    password bigint NOT NULL,
    deleted bigint NOT NULL,
    date_add bigint NOT NULL,
    date_change_config bigint NOT NULL,
    date_delete bigint NOT NULL,
    auth_user bigint NOT NULL,
    extern_code bigint,
    type_limit integer NOT NULL,
    absolut_limit bigint NOT NULL
);

CREATE TABLE cars_limit (
    id bigint PRIMARY KEY,
    id_car bigint NOT NULL,
    id_controller bigint NOT NULL,
    limit_month numeric NOT NULL,
    limit_day numeric NOT NULL,
    date_last_filling bigint NOT NULL,
    date_read bigint NOT NULL
);

CREATE TABLE cars_limit2 (
    id bigint PRIMARY KEY,
    id_car bigint NOT NULL,
    limit_month numeric NOT NULL,
    limit_day numeric NOT NULL,
    date_last_filling bigint NOT NULL,
    date_read bigint NOT NULL,
    limit_changed bigint NOT NULL,
    type_limit integer NOT NULL,
    absolut_limit numeric NOT NULL
);

CREATE TABLE changes (
    id bigint PRIMARY KEY,
    id_controller bigint NOT NULL,
    date_time bigint NOT NULL,
    changes_type bigint NOT NULL,
    applied bigint NOT NULL
);

-- ComputerSoftwareVersionRun 0
-- ControllerCardReader 4
CREATE TABLE controller_card_reader (
    id bigint PRIMARY KEY,
    id_controller bigint NOT NULL,
    api_key text NOT NULL,
    term_info text NOT NULL
);

CREATE TABLE controller_cars (
    id bigint PRIMARY KEY,
    id_controller bigint NOT NULL,
    id_car bigint NOT NULL,
    needwrite bigint NOT NULL
);

CREATE TABLE controller_dates (
    id bigint PRIMARY KEY,
    id_controller bigint NOT NULL,
    date_exchange bigint NOT NULL,
    date_exchange_ok bigint NOT NULL
);

CREATE TABLE controller_info (
    id bigint PRIMARY KEY,
    id_controller bigint NOT NULL,
    major_version bigint NOT NULL,
    minor_version bigint NOT NULL,
    hardware_revision_major bigint NOT NULL,
    hardware_revision_minor bigint NOT NULL,
    type bigint NOT NULL,
    has_modem bigint NOT NULL,
    flash_type text NOT NULL,
    flash_size bigint NOT NULL,
    fram_type text NOT NULL,
    fram_size bigint NOT NULL,
    max_users bigint NOT NULL,
    date_manufacture bigint NOT NULL,
    serial text,
    max_orgs bigint NOT NULL,
    gsm_type text NOT NULL,
    gsm_version text NOT NULL,
    version_struct_configuration bigint NOT NULL,
    version_interface_firmware bigint NOT NULL,
    version_interface_hardware bigint NOT NULL,
    volt bigint NOT NULL,
    version_loader bigint NOT NULL,
    isinterfacepanel bigint NOT NULL,
    isindicator bigint NOT NULL,
    iskeyboard bigint NOT NULL,
    isflowsensor bigint NOT NULL,
    indicator_firmware bigint NOT NULL,
    indicator_hardware bigint NOT NULL,
    keyboard_firmware bigint NOT NULL,
    keyboard_hardware bigint NOT NULL,
    flowsensor_firmware bigint NOT NULL,
    flowsensor_hardware bigint NOT NULL,
    KeyBoardInterface bigint NOT NULL
);

-- FendevikDbPrinter 10
CREATE TABLE controller_printer (
    id bigint PRIMARY KEY,
    id_controller bigint NOT NULL,
    type bigint NOT NULL,
    header1 text NOT NULL,
    header2 text NOT NULL,
    footer text NOT NULL,
    param1 bigint NOT NULL,
    param2 bigint NOT NULL,
    param3 bigint NOT NULL,
    param4 bigint NOT NULL
);

CREATE TABLE controller_users (
    id bigint PRIMARY KEY,
    id_user bigint NOT NULL,
    id_controller bigint NOT NULL,
    needwrite bigint NOT NULL
);

CREATE TABLE controllers (
    id bigint PRIMARY KEY,
    address bigint NOT NULL,
    description text,
    version_firmware bigint NOT NULL,
    in_stop_mode bigint NOT NULL,
    version_protocol bigint NOT NULL,
    date_change_config bigint NOT NULL,
    date_exchange bigint NOT NULL,
    date_add bigint NOT NULL,
    id_tank bigint NOT NULL,
    scanning bigint NOT NULL,
    deleted bigint NOT NULL,
    date_delete bigint NOT NULL,
    id_group bigint NOT NULL,
    cpu_id1 bigint NOT NULL,
    cpu_id2 bigint NOT NULL,
    cpu_id3 bigint NOT NULL,
    first_config_read bigint NOT NULL,
    control_level integer NOT NULL,
    video_server text NOT NULL,
    video_server_id_camera integer NOT NULL,
    video_user text NOT NULL,
    video_pass text NOT NULL,
    date_exchange_ok bigint NOT NULL,
    mode_intake integer NOT NULL,
    defaultsettings integer NOT NULL,
    levelup numeric NOT NULL,
    levellow numeric NOT NULL,
    leveluse boolean NOT NULL,
    temperaturaup numeric NOT NULL,
    temperaturalow numeric NOT NULL,
    temperaturause boolean NOT NULL,
    fillup numeric NOT NULL,
    filllow numeric NOT NULL,
    filluse boolean NOT NULL,
    allvolumeup numeric NOT NULL,
    allvolumelow numeric NOT NULL,
    allvolumeuse boolean NOT NULL,
    massup numeric NOT NULL,
    masslow numeric NOT NULL,
    massuse boolean NOT NULL,
    densityup numeric NOT NULL,
    densitylow numeric NOT NULL,
    densityuse boolean NOT NULL,
    fuelvolumeup numeric NOT NULL,
    fuelvolumelow numeric NOT NULL,
    fuelvolumeuse boolean NOT NULL,
    levelwaterup numeric NOT NULL,
    levelwaterlow numeric NOT NULL,
    levelwateruse boolean NOT NULL,
    login_controller text NOT NULL,
    password_controller text NOT NULL,
    hash_v2 bigint NOT NULL,
    countChangePassword_v2 bigint NOT NULL,
    countResetPassword_v2 bigint NOT NULL,
    id_organization bigint NOT NULL,
    extern_code bigint,
    serial_port_index integer,
    link_type_id integer,
    status_connect integer
);

CREATE TABLE event_data (
    id bigint PRIMARY KEY,
    id_controller bigint NOT NULL,
    event_date_time bigint NOT NULL,
    event_type bigint NOT NULL,
    event_in bigint NOT NULL
);

CREATE TABLE fillings (
    id bigint PRIMARY KEY,
    id_controller bigint NOT NULL,
    id_user bigint NOT NULL,
    id_car bigint,
    id_fuel bigint NOT NULL,
    date_time bigint NOT NULL,
    litre double precision NOT NULL,
    impulse bigint NOT NULL,
    impulse_count bigint NOT NULL,
    adjusting_factor bigint NOT NULL,
    fill_dosimeter bigint NOT NULL,
    power_off bigint NOT NULL,
    id_tank bigint NOT NULL,
    count_error_link integer NOT NULL,
    state_end integer NOT NULL,
    level_data_start bigint NOT NULL,
    level_data_end bigint NOT NULL,
    trk_error integer NOT NULL,
    sleeve integer NOT NULL,
    is_check_video integer NOT NULL,
    id_video bigint NOT NULL,
    index_dispenser bigint NOT NULL
);

CREATE TABLE fuel_dispensing_synchronization (
    id bigint PRIMARY KEY,
    date_time bigint,
    id_controller bigint,
    litre_lvl_meter numeric,
    litre_journal numeric,
    iduser bigint
);

CREATE TABLE fuelprices (
    id bigint PRIMARY KEY,
    id_org bigint NOT NULL,
    id_fueltype bigint NOT NULL,
    price double precision NOT NULL,
    deleted bigint NOT NULL,
    date_add bigint NOT NULL,
    date_delete bigint NOT NULL,
    date_change_config bigint NOT NULL
);

CREATE TABLE fuels_type (
    id bigint PRIMARY KEY,
    long_name text NOT NULL,
    short_name text NOT NULL,
    useinapp boolean NOT NULL,
    measurement_units bigint NOT NULL,
    extern_code bigint
);

CREATE TABLE group_controllers (
    id bigint PRIMARY KEY,
    name text NOT NULL
);

CREATE TABLE group_tanks (
    id bigint PRIMARY KEY,
    name text NOT NULL
);

CREATE TABLE gsm_modem (
    id bigint PRIMARY KEY,
    id_controller bigint NOT NULL,
    gprs_apn text NOT NULL,
    gprs_user text NOT NULL,
    gprs_password text NOT NULL,
    server_name text NOT NULL,
    server_port bigint NOT NULL,
    server_ping bigint NOT NULL,
    server_param1 bigint NOT NULL,
    server_param2 bigint NOT NULL,
    server_param3 bigint NOT NULL,
    sms_pwd text NOT NULL
);

CREATE TABLE gsm_modem_logger (
    id bigint PRIMARY KEY,
    id_controller bigint NOT NULL,
    id_message bigint NOT NULL,
    date_time bigint NOT NULL,
    type_major bigint NOT NULL,
    type_minor bigint NOT NULL,
    error bigint NOT NULL,
    cme_error bigint NOT NULL,
    modem_error bigint NOT NULL,
    state_error bigint NOT NULL,
    count_error bigint NOT NULL,
    param1 bigint NOT NULL,
    param2 bigint NOT NULL,
    param3 bigint NOT NULL
);

CREATE TABLE journal (
    id bigint PRIMARY KEY,
    id_controller bigint NOT NULL,
    id_message bigint NOT NULL,
    date_time bigint NOT NULL,
    major bigint NOT NULL,
    minor bigint NOT NULL,
    iduser bigint NOT NULL,
    params_32_0 bigint NOT NULL,
    params_32_1 bigint NOT NULL,
    params_32_2 bigint NOT NULL,
    params_16_0 bigint NOT NULL,
    params_16_1 bigint NOT NULL,
    params_16_2 bigint NOT NULL,
    params_16_3 bigint NOT NULL,
    params_16_4 bigint NOT NULL,
    error bigint NOT NULL
);

CREATE TABLE journal_read_params (
    id bigint PRIMARY KEY,
    id_controller bigint NOT NULL,
    date bigint NOT NULL,
    max_messages bigint NOT NULL,
    index_last_message bigint NOT NULL,
    roll bigint NOT NULL
);

CREATE TABLE journal_v2 (
    id bigint PRIMARY KEY,
    idController bigint NOT NULL,
    idMessage bigint NOT NULL,
    codeError bigint NOT NULL,
    timeInSecond bigint NOT NULL,
    array_data bytea NOT NULL
);

CREATE TABLE level_meters (
    id bigint PRIMARY KEY,
    id_controller bigint NOT NULL,
    number_on_controller bigint NOT NULL,
    deleted bigint NOT NULL,
    date_delete bigint NOT NULL,
    type bigint NOT NULL,
    address bigint NOT NULL,
    polling_period bigint NOT NULL,
    chart_point_max_count bigint NOT NULL
);

CREATE TABLE level_meters_data (
    id bigint PRIMARY KEY,
    id_level_meter bigint NOT NULL,
    id_controller bigint NOT NULL,
    id_user bigint NOT NULL,
    date_time bigint NOT NULL,
    level real NOT NULL,
    level_valid boolean NOT NULL,
    temperature real NOT NULL,
    temperature_valid boolean NOT NULL,
    fill real NOT NULL,
    fill_valid boolean NOT NULL,
    all_volume real NOT NULL,
    all_volume_valid boolean NOT NULL,
    mass real NOT NULL,
    mass_valid boolean NOT NULL,
    density real NOT NULL,
    density_valid boolean NOT NULL,
    fuel_volume real NOT NULL,
    fuel_volume_valid boolean NOT NULL,
    level_water real NOT NULL,
    level_water_valid boolean NOT NULL,
    level_critical bigint NOT NULL,
    level_critical_valid boolean NOT NULL,
    data_from bigint NOT NULL
);

CREATE TABLE level_meters_params (
    id bigint PRIMARY KEY,
    id_level_meter bigint NOT NULL,
    delay_after_filling bigint NOT NULL,
    auto_write bigint NOT NULL,
    volume_down bigint NOT NULL,
    level_down bigint NOT NULL,
    destiny_change bigint NOT NULL,
    temperature_change bigint NOT NULL,
    wate_level_change bigint NOT NULL,
    param1 bigint NOT NULL,
    param2 bigint NOT NULL,
    param3 bigint NOT NULL,
    param4 bigint NOT NULL,
    param5 integer NOT NULL,
    param6 bigint NOT NULL
);

CREATE TABLE link_type (
    id bigint PRIMARY KEY,
    type bigint NOT NULL,
    name text NOT NULL,
    comport_name text,
    comport_speed bigint,
    server_addr text,
    server_port bigint,
    server_user_name text,
    server_user_passwd text
);

CREATE TABLE lm_table (
    id bigint PRIMARY KEY,
    id_lm bigint NOT NULL,
    id_point bigint NOT NULL,
    level_mm bigint NOT NULL,
    volume bigint NOT NULL,
    reserv bigint NOT NULL
);

CREATE TABLE log_action_users (
    id bigint PRIMARY KEY,
    ip_address text NOT NULL,
    id_user bigint NOT NULL,
    date_time_action bigint NOT NULL,
    description text NOT NULL
);

CREATE TABLE log_connects (
    id bigint PRIMARY KEY,
    id_controller bigint NOT NULL,
    date_time bigint NOT NULL,
    csq bigint NOT NULL,
    err bigint NOT NULL
);

CREATE TABLE oildepots (
    id bigint PRIMARY KEY,
    name text,
    description text,
    latitude numeric,
    longitude numeric,
    deleted bigint NOT NULL,
    date_delete bigint NOT NULL,
    extern_code bigint
);

CREATE TABLE organizations (
    id bigint PRIMARY KEY,
    name text NOT NULL,
    short_name text NOT NULL,
    inn text,
    kpp text NOT NULL,
    contacts text,
    deleted bigint NOT NULL,
    date_add bigint NOT NULL,
    date_delete bigint NOT NULL,
    date_change_config bigint NOT NULL,
    acount_limit numeric,
    acount_state text,
    acount_state_date bigint,
    show_on_map integer,
    absolut_limit bigint,
    data_time_limit bigint,
    balance_limit numeric,
    type_limit bigint,
    extern_code bigint,
    logo_file_path text,
    report_right_text text,
    report_bottom_text text
);

CREATE TABLE plan_fillings (
    id bigint PRIMARY KEY,
    litre numeric NOT NULL,
    date_time bigint NOT NULL,
    id_org bigint NOT NULL,
    id_fuel_type bigint NOT NULL
);

CREATE TABLE plan_group_fillings (
    id bigint PRIMARY KEY,
    litre numeric NOT NULL,
    date_time bigint NOT NULL,
    id_group_tank bigint NOT NULL,
    id_fuel_type bigint NOT NULL
);

CREATE TABLE plan_tank_fillings (
    id bigint PRIMARY KEY,
    litre numeric NOT NULL,
    date_time bigint NOT NULL,
    id_tank bigint NOT NULL,
    id_fuel_type bigint NOT NULL
);

CREATE TABLE pourings (
    id bigint PRIMARY KEY,
    id_section bigint NOT NULL,
    operation_type bigint NOT NULL,
    date_time bigint NOT NULL,
    id_user bigint NOT NULL,
    operation_source bigint NOT NULL,
    operation_location bigint NOT NULL,
    invoice_number text NOT NULL,
    invoice_date_time bigint NOT NULL,
    invoice_volume double precision NOT NULL,
    invoice_density double precision NOT NULL,
    invoice_temperature double precision NOT NULL,
    invoice_mass double precision NOT NULL,
    start_date_time bigint NOT NULL,
    start_level double precision NOT NULL,
    start_volume double precision NOT NULL,
    start_density double precision NOT NULL,
    start_temperature double precision NOT NULL,
    end_date_time bigint NOT NULL,
    end_level double precision NOT NULL,
    end_volume double precision NOT NULL,
    end_density double precision NOT NULL,
    end_temperature double precision NOT NULL,
    tank_truck_info text NOT NULL,
    tank_truck_driver text NOT NULL,
    tank_truck_full_volume double precision NOT NULL,
    tank_truck_volume double precision NOT NULL,
    tank_truck_density double precision NOT NULL,
    fact_litre double precision NOT NULL,
    fact_kg double precision NOT NULL,
    fact_density double precision NOT NULL,
    date_time_corection bigint NOT NULL,
    price double precision NOT NULL,
    invoice_volume_delta double precision NOT NULL,
    invoice_volume_real double precision NOT NULL,
    first_edit integer NOT NULL,
    metre_stick_start double precision NOT NULL,
    metre_stick_end double precision NOT NULL,
    metre_stick_delta_volume double precision NOT NULL,
    edit_invoice_mass integer NOT NULL
);

CREATE TABLE pourings2 (
    id bigint PRIMARY KEY,
    id_section bigint NOT NULL,
    operation_type bigint NOT NULL,
    date_time bigint NOT NULL,
    id_user bigint NOT NULL,
    operation_source bigint NOT NULL,
    operation_location bigint NOT NULL,
    invoice_number text NOT NULL,
    invoice_date_time bigint NOT NULL,
    invoice_volume double precision NOT NULL,
    invoice_density double precision NOT NULL,
    invoice_temperature double precision NOT NULL,
    invoice_mass double precision NOT NULL,
    start_date_time bigint NOT NULL,
    start_level double precision NOT NULL,
    start_volume double precision NOT NULL,
    start_density double precision NOT NULL,
    start_temperature double precision NOT NULL,
    end_date_time bigint NOT NULL,
    end_level double precision NOT NULL,
    end_volume double precision NOT NULL,
    end_density double precision NOT NULL,
    end_temperature double precision NOT NULL,
    tank_truck_info text NOT NULL,
    tank_truck_driver text NOT NULL,
    tank_truck_full_volume double precision NOT NULL,
    tank_truck_volume double precision NOT NULL,
    tank_truck_density double precision NOT NULL,
    fact_litre double precision NOT NULL,
    fact_kg double precision NOT NULL,
    fact_density double precision NOT NULL,
    date_time_corection bigint NOT NULL,
    price double precision NOT NULL,
    pouring_ready integer NOT NULL,
    date_first bigint NOT NULL,
    invoice_volume_delta double precision NOT NULL,
    invoice_volume_real double precision NOT NULL,
    first_edit integer NOT NULL,
    metre_stick_start double precision NOT NULL,
    metre_stick_end double precision NOT NULL,
    metre_stick_delta_volume double precision NOT NULL,
    edit_invoice_mass integer NOT NULL
);

-- DbTankSections 0
-- DbTanks 11
CREATE TABLE tanks (
    id bigint PRIMARY KEY,
    description text,
    section_count bigint NOT NULL,
    note text,
    latitude numeric,
    longitude numeric,
    deleted bigint NOT NULL,
    date_delete bigint NOT NULL,
    id_organization bigint NOT NULL,
    id_group bigint,
    extern_code bigint
);

-- FendevikDbSmartTRK 37
CREATE TABLE trk_smart (
    id bigint PRIMARY KEY,
    id_controller bigint NOT NULL,
    type bigint NOT NULL,
    subType bigint NOT NULL,
    address bigint NOT NULL,
    address2 bigint NOT NULL,
    address3 bigint NOT NULL,
    address4 bigint NOT NULL,
    address5 bigint NOT NULL,
    address6 bigint NOT NULL,
    address7 bigint NOT NULL,
    address8 bigint NOT NULL,
    reserve bigint NOT NULL,
    speed bigint NOT NULL,
    data_bits bigint NOT NULL,
    stop_bits bigint NOT NULL,
    parity bigint NOT NULL,
    version bigint NOT NULL,
    fuel_type1 bigint NOT NULL,
    fuel_type2 bigint NOT NULL,
    fuel_type3 bigint NOT NULL,
    fuel_type4 bigint NOT NULL,
    fuel_type5 bigint NOT NULL,
    fuel_type6 bigint NOT NULL,
    fuel_type7 bigint NOT NULL,
    fuel_type8 bigint NOT NULL,
    mode_filling bigint NOT NULL,
    run_from_start_button bigint NOT NULL,
    mode_rfid bigint NOT NULL,
    mode_topaz20 bigint NOT NULL,
    count_party bigint NOT NULL,
    count_typefuel bigint NOT NULL,
    address1_party bigint NOT NULL,
    address2_party bigint NOT NULL,
    interface_trk bigint NOT NULL,
    address_trk bigint NOT NULL,
    index_dispenser bigint NOT NULL
);

-- DbUsers 0
-- DbFendevikDbUsersLimit 0
-- DbFendevikDbUsersLimit2 0
-- DbVersions 0

CREATE TABLE version (
    major bigint NOT NULL,
    minor bigint NOT NULL
);

INSERT INTO version (major, minor) VALUES (4, 0);
