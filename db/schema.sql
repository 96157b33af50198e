-- Schema of the tables the programs read and write (T-SQL). The SQL Server stand-in in stubs/
-- loads it into a new database; on SQL Server it runs as it is.

CREATE TABLE BSL_Info (
    RegDate nvarchar(100),
    Relay_ID nvarchar(100),
    RelayName nvarchar(100),
    GroupCode nvarchar(100),
    ManageGroup nvarchar(100),
    CompanyCode nvarchar(100),
    InstallPT nvarchar(100),
    InstallRoad nvarchar(100),
    NewAddr nvarchar(100),
    InstallDate nvarchar(100),
    InstallCO nvarchar(100),
    InstallPart nvarchar(100),
    InstallTel nvarchar(100),
    ArrangePT nvarchar(100),
    Longitude nvarchar(100),
    Latitude nvarchar(100),
    CDMA nvarchar(100),
    CDMACO nvarchar(100),
    CDMAModem nvarchar(100),
    CDMAUSIM nvarchar(100),
    CDMABoard nvarchar(100),
    YeYagTime nvarchar(100),
    SuSinLevel nvarchar(100),
    InputVolt nvarchar(100),
    OnOff nvarchar(100),
    OPmode nvarchar(100),
    ImageFile nvarchar(100),
    STATUS nvarchar(100),
    Register nvarchar(100),
    MAP_PT nvarchar(100),
    ImageFile2 nvarchar(100),
    ImageFile3 nvarchar(100),
    areaAddr nvarchar(100),
    QR_ID nvarchar(100)
);

CREATE TABLE CB_Info (
    RegDate nvarchar(100),
    CBName nvarchar(100),
    CB_ID nvarchar(100),
    GroupCode nvarchar(100),
    ManageGroup nvarchar(100),
    CompanyCode nvarchar(100),
    InstallPT nvarchar(100),
    InstallRoad nvarchar(100),
    NewAddr nvarchar(100),
    InstallDate nvarchar(100),
    ArrangePT nvarchar(100),
    Longitude nvarchar(100),
    Latitude nvarchar(100),
    CDMA nvarchar(100),
    CDMACO nvarchar(100),
    CDMAModem nvarchar(100),
    CDMABoard nvarchar(100),
    GyeLyangID nvarchar(100),
    JeonLYeog nvarchar(100),
    JeonWonType nvarchar(100),
    MainCP nvarchar(100),
    MCC nvarchar(100),
    YeYagTime nvarchar(100),
    STATUS nvarchar(100),
    Register nvarchar(100),
    MAP_PT nvarchar(100),
    SuSinLevel nvarchar(100),
    InputVolt nvarchar(100),
    OnOff nvarchar(100),
    DoorSW nvarchar(100),
    MAG_A nvarchar(100),
    MAG_B nvarchar(100),
    RelayStatus nvarchar(100),
    ImageFile nvarchar(100),
    areaAddr nvarchar(100),
    HanJeonNumber nvarchar(100),
    ImageFile2 nvarchar(100),
    ImageFile3 nvarchar(100),
    NB_USIM_NUM nvarchar(100),
    NB_Company nvarchar(100),
    Lux_id nvarchar(100),
    QR_ID nvarchar(100),
    InstallCO nvarchar(100),
    InstallPart nvarchar(100),
    InstallTel nvarchar(100)
);

CREATE TABLE Env_Info (
    SELRETEC nvarchar(100),
    CDMA nvarchar(100),
    CDMAPORT nvarchar(100),
    CDMACO nvarchar(100),
    IPADDR nvarchar(100),
    PORT nvarchar(100),
    AREA nvarchar(100),
    AREANAME nvarchar(100),
    LEAKAGE nvarchar(100),
    RXLEVEL nvarchar(100),
    NEWMAP nvarchar(100),
    OFFSET nvarchar(100),
    VHFPORT nvarchar(100),
    VHFSysID nvarchar(100),
    VHFTXRetryCnt nvarchar(100),
    VHFTERM nvarchar(100),
    VHFType nvarchar(100),
    VHFTXData nvarchar(100),
    VHFTXTime nvarchar(100),
    VHFTXTotalCntB nvarchar(100),
    VHFTXTotalCntA nvarchar(100),
    VHF nvarchar(100)
);

CREATE TABLE EventList (
    [Index] int IDENTITY(1,1) PRIMARY KEY,
    ServiceType nvarchar(100),
    Event_Type nvarchar(100),
    SubType nvarchar(100),
    Event_Time nvarchar(100),
    CB_ID nvarchar(100),
    CBLINE_ID nvarchar(100),
    POLE_ID nvarchar(100),
    RELAY_ID nvarchar(100),
    SPOLE_ID nvarchar(100),
    LampID nvarchar(100),
    JSDOnOff nvarchar(100),
    PowerOnOff nvarchar(100),
    ControlType nvarchar(100),
    CBLINEStatus nvarchar(100),
    RelayStatus nvarchar(100),
    MAG_A nvarchar(100),
    MAG_B nvarchar(100),
    RxVolt nvarchar(100),
    Door nvarchar(100),
    GDStatus nvarchar(100),
    RxLevel nvarchar(100),
    NuJeon nvarchar(100),
    SMS_Error nvarchar(100),
    SMS_User nvarchar(100),
    Event_Memo nvarchar(1000),
    ERR_1 nvarchar(100),
    ERR_2 nvarchar(100),
    ERR_3 nvarchar(100),
    ERR_4 nvarchar(100),
    ERR_5 nvarchar(100),
    ERR_6 nvarchar(100),
    ERR_7 nvarchar(100),
    ERR_8 nvarchar(100),
    ERR_9 nvarchar(100),
    ERR_10 nvarchar(100),
    ERR_11 nvarchar(100),
    ERR_12 nvarchar(100),
    ERR_13 nvarchar(100),
    ERR_14 nvarchar(100),
    ValRxLevel nvarchar(100),
    ValNuJeon nvarchar(100),
    ValMAG_A nvarchar(100),
    ValMAG_B nvarchar(100),
    ValRxVolt nvarchar(100)
);

CREATE TABLE IOT_Spole_Eventlist (
    [index] int IDENTITY(1,1) PRIMARY KEY,
    servicetype nvarchar(100),
    Event_type nvarchar(100),
    subtype nvarchar(100),
    Event_time nvarchar(100),
    ID nvarchar(100),
    pole_status nvarchar(100),
    Sensor1 bit,
    Sensor2 bit,
    Sensor3 bit,
    Sensor4 bit,
    Sensor5 bit,
    Sensor6 bit,
    Sensor7 bit,
    Event_Memo nvarchar(1000)
);

CREATE TABLE TRXEvent (
    [Index] int IDENTITY(1,1) PRIMARY KEY,
    Event_Time nvarchar(100),
    Event_Type nvarchar(100),
    From_ID nvarchar(100),
    To_ID nvarchar(100),
    CMD nvarchar(1000)
);

CREATE TABLE AS_Info (
    PID nvarchar(100),
    ObjectID nvarchar(100),
    XPOLE_ID nvarchar(100),
    Install_CO nvarchar(100),
    Install_Name nvarchar(100),
    AS_Time nvarchar(100),
    OrderName nvarchar(100),
    AS_Content nvarchar(1000),
    AS_Result nvarchar(1000),
    AS_Result_Time nvarchar(100),
    HP nvarchar(100)
);

CREATE TABLE AS_CO (
    CO_NAME nvarchar(100),
    PART_NAME nvarchar(100),
    HP_TEL nvarchar(100)
);

CREATE TABLE Equipment_history (
    [index] int IDENTITY(1,1) PRIMARY KEY,
    history_number nvarchar(100),
    KINDS nvarchar(100),
    ID nvarchar(100),
    InsertDate nvarchar(100),
    Memo nvarchar(1000)
);

CREATE TABLE SMS_Message (
    Type nvarchar(100),
    UserList nvarchar(1000),
    Message nvarchar(1000),
    Event01 bit,
    Event02 bit,
    Event03 bit,
    Event04 bit,
    Event05 bit,
    Event06 bit,
    Event07 bit,
    Event08 bit,
    Event09 bit,
    Event10 bit,
    Event11 bit,
    Event12 bit,
    idx int IDENTITY(1,1) PRIMARY KEY
);

CREATE TABLE SMSList (
    [Index] int IDENTITY(1,1) PRIMARY KEY,
    TXUser nvarchar(100),
    SMS_Time nvarchar(100),
    SMS_Type nvarchar(100),
    SMS_Content nvarchar(1000),
    SMS_Users nvarchar(1000)
);

CREATE TABLE POLE_TABLE (
    POLE_ID nvarchar(100),
    CB_ID nvarchar(100),
    POLESCAN int,
    Lamp_A_Status int,
    Lamp_B_Status int,
    PoleName nvarchar(100),
    InstallDate nvarchar(100),
    RST nvarchar(100),
    CBLINE_ID nvarchar(100),
    POLE_NO nvarchar(100),
    STATUS nvarchar(100)
);

CREATE TABLE SPOLE_TABLE (
    RegDate nvarchar(100),
    SPOLE_ID nvarchar(100),
    SPOLE_NO nvarchar(100),
    SpoleName nvarchar(100),
    Relay_ID nvarchar(100),
    InstallPT nvarchar(100),
    InstallDate nvarchar(100),
    NewAddr nvarchar(100),
    Longitude nvarchar(100),
    Latitude nvarchar(100),
    PoleType nvarchar(100),
    LampCnt nvarchar(100),
    ImageFile nvarchar(100),
    OnOff nvarchar(100),
    STATUS nvarchar(100),
    Register nvarchar(100),
    MAP_PT nvarchar(100),
    JunjuNumber nvarchar(100),
    SpoleType nvarchar(100),
    AreaAddr nvarchar(100),
    HanJeonNumber nvarchar(100),
    support nvarchar(100),
    ImageFile2 nvarchar(100),
    ImageFile3 nvarchar(100),
    PoleCapacity nvarchar(100),
    Pole_mechanism nvarchar(100),
    QR_ID nvarchar(100),
    SPOLEstatus nvarchar(100)
);

CREATE TABLE registerlight (
    KINDS nvarchar(100),
    ID nvarchar(100),
    STATUS nvarchar(100)
);

CREATE TABLE Lux_Collection (
    Receive_ID nvarchar(100),
    Device_Time nvarchar(100),
    Lux nvarchar(100),
    Receive_Time nvarchar(100)
);

CREATE TABLE Lux_info (
    Lux_id nvarchar(100),
    LuxName nvarchar(100),
    InstallDate nvarchar(100)
);

CREATE TABLE cdmacb_info (
    CB_ID nvarchar(100),
    Name nvarchar(100),
    Rcv_Time nvarchar(100)
);

CREATE TABLE Trash_History (
    Delete_Date nvarchar(100),
    Login_ID nvarchar(100),
    Delete_Type nvarchar(100),
    Delete_ID nvarchar(100),
    DetailContent nvarchar(1000)
);
