/*
 * Keeps a flat, serializable copy of the field values of an IForm1095B, with one auto-property per
 * value, and fills it in one pass through LoadFromBase. The properties use three types: string for
 * text, bool? for check boxes and DateTime? for dates. Each of them can also hold null to mean no
 * value. Most properties form 18 numbered slots that share a numeric suffix from 1 to 18, and the
 * rest are single values for the responsible party, employer, issuer and two named individuals,
 * plus the Void and Corrected flags. No property depends on another, so they can be set or read in
 * any order, and LoadFromBase reads only from its argument.
 */
#pragma warning disable CS0168
using System;
using System.Collections.Generic;
using System.Linq;
using PDFGenerate;

namespace FireForm
{
#pragma warning restore CS0168

    /// <summary>
    /// Marks the type for runtime serialization, which works here because every member is an
    /// auto-property of string, bool? or DateTime?. Each of those types is serializable, so the
    /// generated backing fields don't block it. The class has no constructor, so every property
    /// starts as null until it is set directly or LoadFromBase runs.
    /// </summary>
    [Serializable]
    class Form1095BLandscapeBackup
    {
        /// <summary>
        /// May10_1 and Mar13_1 are separate properties from May10_ and Mar13_ further down.
        /// LoadFromBase copies both pairs independently, so setting one never changes the other.
        /// </summary>
        public bool? May10_1 { get; set; }

        public bool? Mar13_1 { get; set; }

        /// <summary>
        /// The responsible party's address parts are held as separate strings. Its state, country
        /// code and zip code are declared further down, after the issuer block, not next to these.
        /// </summary>
        public string Responsible_Street_address1_ { get; set; }

        public string Responsible_Street_address2_ { get; set; }

        public string Responsible_City_town_ { get; set; }

        /// <summary>
        /// The employer name is split over two strings. The employer's EIN, state, country code and
        /// ZIP code are declared after the responsible party's state, country and zip, not beside
        /// these address lines.
        /// </summary>
        public string Employer1_ { get; set; }

        public string Employer2_ { get; set; }

        public string Employer_Street_address1_ { get; set; }

        public string Employer_Street_address2_ { get; set; }

        public string Employer_City_town_ { get; set; }

        /// <summary>
        /// The issuer name also spans two strings. The issuer's EIN, telephone, state, country code
        /// and zip code follow the employer values further down.
        /// </summary>
        public string Issuer_Name1_ { get; set; }

        public string Issuer_Name2_ { get; set; }

        public string Issuer_Street_address1_ { get; set; }

        public string Issuer_Street_address2_ { get; set; }

        public string Issuer_City_town_ { get; set; }

        /// <summary>
        /// State, country code and zip are kept as strings, so leading zeros and letters survive
        /// unchanged. Nothing in the class parses or checks their format.
        /// </summary>
        public string Responsible_State_province_ { get; set; }

        public string Responsible_Country_code_ { get; set; }

        public string Responsible_Zipcode_ { get; set; }

        /// <summary>
        /// Employer_ID_EIN_ and Issuer_EIN_ are strings, so dashes, spaces or leading zeros are
        /// kept exactly as loaded. No code here validates them.
        /// </summary>
        public string Employer_ID_EIN_ { get; set; }

        public string Employer_State_province_ { get; set; }

        public string Employer_Country_code_ { get; set; }

        public string Employer_ZIP_code_ { get; set; }

        public string Issuer_EIN_ { get; set; }

        public string Issuer_Telephone_ { get; set; }

        public string Issuer_State_province_ { get; set; }

        public string Issuer_Country_code_ { get; set; }

        public string Issuer_Zipcode_ { get; set; }

        /// <summary>
        /// Both selection values are plain strings, and no code in the class restricts them to a
        /// fixed set of choices or checks them against each other.
        /// </summary>
        public string Select_Responsible_ind_receipient_ { get; set; }

        public string Select_ALE_Payer_ { get; set; }

        /// <summary>
        /// Dates of birth for slots 1 to 5. Slot 6's date is declared near the end beside
        /// Covered_SSN_TIN6_, and slots 7 to 18 follow the month block. A null means no date was
        /// given, which stays distinct from DateTime.MinValue.
        /// </summary>
        public DateTime? Covered_DOB1_ { get; set; }

        public DateTime? Covered_DOB2_ { get; set; }

        public DateTime? Covered_DOB3_ { get; set; }

        public DateTime? Covered_DOB4_ { get; set; }

        public DateTime? Covered_DOB5_ { get; set; }

        /// <summary>
        /// All-12-months flags for slots 1, 2, 3, 5 and 6. Slot 4's flag is declared separately
        /// further down, and slots 7 to 18 come after the second date run. As a bool?, each flag
        /// can be true, false or null.
        /// </summary>
        public bool? Covered_all_12_months1_ { get; set; }

        public bool? Covered_all_12_months2_ { get; set; }

        public bool? Covered_all_12_months3_ { get; set; }

        public bool? Covered_all_12_months5_ { get; set; }

        public bool? Covered_all_12_months6_ { get; set; }

        /// <summary>
        /// Month flags are named by month plus slot number, so Jan3_ is the January flag of slot 3.
        /// Slots 1 to 6 need 12 × 6 = 72 flags. This run holds 69 of them, and Jun2_, Oct1_ and
        /// Oct2_ are declared elsewhere in the class.
        /// </summary>
        public bool? Jan1_ { get; set; }

        public bool? Jan2_ { get; set; }

        public bool? Jan3_ { get; set; }

        public bool? Jan4_ { get; set; }

        public bool? Jan5_ { get; set; }

        public bool? Jan6_ { get; set; }

        public bool? Feb1_ { get; set; }

        public bool? Feb2_ { get; set; }

        public bool? Feb3_ { get; set; }

        public bool? Feb4_ { get; set; }

        public bool? Feb5_ { get; set; }

        public bool? Feb6_ { get; set; }

        public bool? Mar1_ { get; set; }

        public bool? Mar2_ { get; set; }

        public bool? Mar3_ { get; set; }

        public bool? Mar4_ { get; set; }

        public bool? Mar5_ { get; set; }

        public bool? Mar6_ { get; set; }

        public bool? Apr1_ { get; set; }

        public bool? Apr2_ { get; set; }

        public bool? Apr3_ { get; set; }

        public bool? Apr4_ { get; set; }

        public bool? Apr5_ { get; set; }

        public bool? Apr6_ { get; set; }

        public bool? May1_ { get; set; }

        public bool? May2_ { get; set; }

        public bool? May3_ { get; set; }

        public bool? May4_ { get; set; }

        public bool? May5_ { get; set; }

        public bool? May6_ { get; set; }

        /// <summary>
        /// The June run for slots 1 to 6 skips Jun2_. That flag is declared after
        /// Covered_all_12_months4_ near the end, and LoadFromBase copies it in the matching
        /// position.
        /// </summary>
        public bool? Jun1_ { get; set; }

        public bool? Jun3_ { get; set; }

        public bool? Jun4_ { get; set; }

        public bool? Jun5_ { get; set; }

        public bool? Jun6_ { get; set; }

        public bool? Jul1_ { get; set; }

        public bool? Jul2_ { get; set; }

        public bool? Jul3_ { get; set; }

        public bool? Jul4_ { get; set; }

        public bool? Jul5_ { get; set; }

        public bool? Jul6_ { get; set; }

        public bool? Aug1_ { get; set; }

        public bool? Aug2_ { get; set; }

        public bool? Aug3_ { get; set; }

        public bool? Aug4_ { get; set; }

        public bool? Aug5_ { get; set; }

        public bool? Aug6_ { get; set; }

        public bool? Sep1_ { get; set; }

        public bool? Sep2_ { get; set; }

        public bool? Sep3_ { get; set; }

        public bool? Sep4_ { get; set; }

        public bool? Sep5_ { get; set; }

        public bool? Sep6_ { get; set; }

        /// <summary>
        /// October for slots 1 to 6 starts at Oct3_ here. Oct1_ and Oct2_ are declared in the
        /// middle of the October run for slots 7 to 18.
        /// </summary>
        public bool? Oct3_ { get; set; }

        public bool? Oct4_ { get; set; }

        public bool? Oct5_ { get; set; }

        public bool? Oct6_ { get; set; }

        public bool? Nov1_ { get; set; }

        public bool? Nov2_ { get; set; }

        public bool? Nov3_ { get; set; }

        public bool? Nov4_ { get; set; }

        public bool? Nov5_ { get; set; }

        public bool? Nov6_ { get; set; }

        public bool? Dec1_ { get; set; }

        public bool? Dec2_ { get; set; }

        public bool? Dec3_ { get; set; }

        public bool? Dec4_ { get; set; }

        public bool? Dec5_ { get; set; }

        public bool? Dec6_ { get; set; }

        /// <summary>
        /// Dates of birth for slots 7 to 17. Slot 18's date follows Covered_SSN_TIN18_, the only
        /// slot SSN_TIN declared in this part of the class.
        /// </summary>
        public DateTime? Covered_DOB7_ { get; set; }

        public DateTime? Covered_DOB8_ { get; set; }

        public DateTime? Covered_DOB9_ { get; set; }

        public DateTime? Covered_DOB10_ { get; set; }

        public DateTime? Covered_DOB11_ { get; set; }

        public DateTime? Covered_DOB12_ { get; set; }

        public DateTime? Covered_DOB13_ { get; set; }

        public DateTime? Covered_DOB14_ { get; set; }

        public DateTime? Covered_DOB15_ { get; set; }

        public DateTime? Covered_DOB16_ { get; set; }

        public DateTime? Covered_DOB17_ { get; set; }

        public string Covered_SSN_TIN18_ { get; set; }

        public DateTime? Covered_DOB18_ { get; set; }

        /// <summary>
        /// All-12-months flags for slots 7 to 18, twelve bool? properties in order. With slot 4's
        /// late flag, every slot from 1 to 18 has exactly one such flag.
        /// </summary>
        public bool? Covered_all_12_months7_ { get; set; }

        public bool? Covered_all_12_months8_ { get; set; }

        public bool? Covered_all_12_months9_ { get; set; }

        public bool? Covered_all_12_months10_ { get; set; }

        public bool? Covered_all_12_months11_ { get; set; }

        public bool? Covered_all_12_months12_ { get; set; }

        public bool? Covered_all_12_months13_ { get; set; }

        public bool? Covered_all_12_months14_ { get; set; }

        public bool? Covered_all_12_months15_ { get; set; }

        public bool? Covered_all_12_months16_ { get; set; }

        public bool? Covered_all_12_months17_ { get; set; }

        public bool? Covered_all_12_months18_ { get; set; }

        /// <summary>
        /// Month flags for slots 7 to 18 need 12 months × 12 slots = 144 properties. They run month
        /// by month, with the slot number rising inside each month, apart from the gaps noted in
        /// June and October.
        /// </summary>
        public bool? Jan7_ { get; set; }

        public bool? Jan8_ { get; set; }

        public bool? Jan9_ { get; set; }

        public bool? Jan10_ { get; set; }

        public bool? Jan11_ { get; set; }

        public bool? Jan12_ { get; set; }

        public bool? Jan13_ { get; set; }

        public bool? Jan14_ { get; set; }

        public bool? Jan15_ { get; set; }

        public bool? Jan16_ { get; set; }

        public bool? Jan17_ { get; set; }

        public bool? Jan18_ { get; set; }

        public bool? Feb7_ { get; set; }

        public bool? Feb8_ { get; set; }

        public bool? Feb9_ { get; set; }

        public bool? Feb10_ { get; set; }

        public bool? Feb11_ { get; set; }

        public bool? Feb12_ { get; set; }

        public bool? Feb13_ { get; set; }

        public bool? Feb14_ { get; set; }

        public bool? Feb15_ { get; set; }

        public bool? Feb16_ { get; set; }

        public bool? Feb17_ { get; set; }

        public bool? Feb18_ { get; set; }

        public bool? Mar7_ { get; set; }

        public bool? Mar8_ { get; set; }

        public bool? Mar9_ { get; set; }

        public bool? Mar10_ { get; set; }

        public bool? Mar11_ { get; set; }

        public bool? Mar12_ { get; set; }

        public bool? Mar13_ { get; set; }

        public bool? Mar14_ { get; set; }

        public bool? Mar15_ { get; set; }

        public bool? Mar16_ { get; set; }

        public bool? Mar17_ { get; set; }

        public bool? Mar18_ { get; set; }

        public bool? Apr7_ { get; set; }

        public bool? Apr8_ { get; set; }

        public bool? Apr9_ { get; set; }

        public bool? Apr10_ { get; set; }

        public bool? Apr11_ { get; set; }

        public bool? Apr12_ { get; set; }

        public bool? Apr13_ { get; set; }

        public bool? Apr14_ { get; set; }

        public bool? Apr15_ { get; set; }

        public bool? Apr16_ { get; set; }

        public bool? Apr17_ { get; set; }

        public bool? Apr18_ { get; set; }

        public bool? May7_ { get; set; }

        public bool? May8_ { get; set; }

        public bool? May9_ { get; set; }

        public bool? May10_ { get; set; }

        public bool? May11_ { get; set; }

        public bool? May12_ { get; set; }

        public bool? May13_ { get; set; }

        public bool? May14_ { get; set; }

        public bool? May15_ { get; set; }

        public bool? May16_ { get; set; }

        public bool? May17_ { get; set; }

        public bool? May18_ { get; set; }

        /// <summary>
        /// This June run has no Jun12_. It is declared near the end next to Jun2_, so the June
        /// flags are split over three places.
        /// </summary>
        public bool? Jun7_ { get; set; }

        public bool? Jun8_ { get; set; }

        public bool? Jun9_ { get; set; }

        public bool? Jun10_ { get; set; }

        public bool? Jun11_ { get; set; }

        public bool? Jun13_ { get; set; }

        public bool? Jun14_ { get; set; }

        public bool? Jun15_ { get; set; }

        public bool? Jun16_ { get; set; }

        public bool? Jun17_ { get; set; }

        public bool? Jun18_ { get; set; }

        public bool? Jul7_ { get; set; }

        public bool? Jul8_ { get; set; }

        public bool? Jul9_ { get; set; }

        public bool? Jul10_ { get; set; }

        public bool? Jul11_ { get; set; }

        public bool? Jul12_ { get; set; }

        public bool? Jul13_ { get; set; }

        public bool? Jul14_ { get; set; }

        public bool? Jul15_ { get; set; }

        public bool? Jul16_ { get; set; }

        public bool? Jul17_ { get; set; }

        public bool? Jul18_ { get; set; }

        public bool? Aug7_ { get; set; }

        public bool? Aug8_ { get; set; }

        public bool? Aug9_ { get; set; }

        public bool? Aug10_ { get; set; }

        public bool? Aug11_ { get; set; }

        public bool? Aug12_ { get; set; }

        public bool? Aug13_ { get; set; }

        public bool? Aug14_ { get; set; }

        public bool? Aug15_ { get; set; }

        public bool? Aug16_ { get; set; }

        public bool? Aug17_ { get; set; }

        public bool? Aug18_ { get; set; }

        public bool? Sep7_ { get; set; }

        public bool? Sep8_ { get; set; }

        public bool? Sep9_ { get; set; }

        public bool? Sep10_ { get; set; }

        public bool? Sep11_ { get; set; }

        public bool? Sep12_ { get; set; }

        public bool? Sep13_ { get; set; }

        public bool? Sep14_ { get; set; }

        public bool? Sep15_ { get; set; }

        public bool? Sep16_ { get; set; }

        public bool? Sep17_ { get; set; }

        public bool? Sep18_ { get; set; }

        /// <summary>
        /// The October run for slots 7 to 18 holds Oct7_ to Oct10_, then Oct1_ and Oct2_ of slots 1
        /// to 6, then Oct13_ to Oct18_. Oct11_ and Oct12_ are declared after Corrected_.
        /// </summary>
        public bool? Oct7_ { get; set; }

        public bool? Oct8_ { get; set; }

        public bool? Oct9_ { get; set; }

        public bool? Oct10_ { get; set; }

        public bool? Oct1_ { get; set; }

        public bool? Oct2_ { get; set; }

        public bool? Oct13_ { get; set; }

        public bool? Oct14_ { get; set; }

        public bool? Oct15_ { get; set; }

        public bool? Oct16_ { get; set; }

        public bool? Oct17_ { get; set; }

        public bool? Oct18_ { get; set; }

        public bool? Nov7_ { get; set; }

        public bool? Nov8_ { get; set; }

        public bool? Nov9_ { get; set; }

        public bool? Nov10_ { get; set; }

        public bool? Nov11_ { get; set; }

        public bool? Nov12_ { get; set; }

        public bool? Nov13_ { get; set; }

        public bool? Nov14_ { get; set; }

        public bool? Nov15_ { get; set; }

        public bool? Nov16_ { get; set; }

        public bool? Nov17_ { get; set; }

        public bool? Nov18_ { get; set; }

        public bool? Dec7_ { get; set; }

        public bool? Dec8_ { get; set; }

        public bool? Dec9_ { get; set; }

        public bool? Dec10_ { get; set; }

        public bool? Dec11_ { get; set; }

        public bool? Dec12_ { get; set; }

        public bool? Dec13_ { get; set; }

        public bool? Dec14_ { get; set; }

        public bool? Dec15_ { get; set; }

        public bool? Dec16_ { get; set; }

        public bool? Dec17_ { get; set; }

        public bool? Dec18_ { get; set; }

        /// <summary>
        /// Name, SSN_TIN and date of birth of an individual that belong to no numbered slot. A
        /// parallel set with the suffix _2_ closes the class.
        /// </summary>
        public string First_name_ { get; set; }

        public string Middle_name_ { get; set; }

        public string Last_name_ { get; set; }

        public string SSN_TIN_ { get; set; }

        public DateTime? Date_of_birth_ { get; set; }

        /// <summary>
        /// Origin_health_cover_ is a free string. No code in the class limits it to a code list,
        /// and LoadFromBase copies it as is.
        /// </summary>
        public string Origin_health_cover_ { get; set; }

        /// <summary>
        /// Void_ and Corrected_ are independent bool? values. Nothing in the class keeps them from
        /// both being true or both being null.
        /// </summary>
        public bool? Void_ { get; set; }

        public bool? Corrected_ { get; set; }

        /// <summary>
        /// Oct11_ and Oct12_ complete the October flags for slots 7 to 18. With Oct1_ and Oct2_
        /// placed earlier, all twelve October slots now exist.
        /// </summary>
        public bool? Oct11_ { get; set; }

        public bool? Oct12_ { get; set; }

        /// <summary>
        /// Slot 4's all-12-months flag, declared apart from the run for slots 1 to 6 near the top.
        /// </summary>
        public bool? Covered_all_12_months4_ { get; set; }

        /// <summary>
        /// Jun2_ and Jun12_ complete the June flags, giving one flag for each of the 18 slots.
        /// </summary>
        public bool? Jun2_ { get; set; }

        public bool? Jun12_ { get; set; }

        /// <summary>
        /// Slot 6's SSN_TIN and date of birth. With these, every slot from 1 to 18 has one SSN_TIN
        /// and one date of birth property.
        /// </summary>
        public string Covered_SSN_TIN6_ { get; set; }

        public DateTime? Covered_DOB6_ { get; set; }

        /// <summary>
        /// Name parts of the 18 slots are declared in mixed order. Each slot N has
        /// Covered_FirstNameN_, Covered_MiddleInitialN_ and Covered_LastNameN_. The SSN_TIN of
        /// every slot except 6 and 18 is also declared in this run.
        /// </summary>
        public string Covered_MiddleInitial1_ { get; set; }

        public string Covered_FirstName1_ { get; set; }

        /// <summary>
        /// Middle initials are full strings with no length limit applied here, so a longer value is
        /// stored and copied unchanged.
        /// </summary>
        public string Covered_MiddleInitial2_ { get; set; }

        public string Covered_FirstName2_ { get; set; }

        public string Covered_MiddleInitial3_ { get; set; }

        public string Covered_FirstName3_ { get; set; }

        public string Covered_LastName4_ { get; set; }

        public string Covered_MiddleInitial4_ { get; set; }

        public string Covered_FirstName4_ { get; set; }

        public string Covered_SSN_TIN4_ { get; set; }

        public string Covered_SSN_TIN5_ { get; set; }

        public string Covered_FirstName5_ { get; set; }

        public string Covered_MiddleInitial5_ { get; set; }

        public string Covered_LastName5_ { get; set; }

        public string Covered_FirstName6_ { get; set; }

        public string Covered_MiddleInitial6_ { get; set; }

        public string Covered_LastName6_ { get; set; }

        public string Covered_LastName7_ { get; set; }

        public string Covered_SSN_TIN7_ { get; set; }

        public string Covered_MiddleInitial7_ { get; set; }

        public string Covered_FirstName7_ { get; set; }

        public string Covered_LastName8_ { get; set; }

        public string Covered_FirstName8_ { get; set; }

        public string Covered_SSN_TIN8_ { get; set; }

        public string Covered_MiddleInitial8_ { get; set; }

        public string Covered_LastName9_ { get; set; }

        public string Covered_MiddleInitial9_ { get; set; }

        public string Covered_FirstName9_ { get; set; }

        public string Covered_SSN_TIN9_ { get; set; }

        public string Covered_LastName10_ { get; set; }

        public string Covered_MiddleInitial10_ { get; set; }

        public string Covered_FirstName10_ { get; set; }

        public string Covered_SSN_TIN10_ { get; set; }

        public string Covered_LastName11_ { get; set; }

        public string Covered_MiddleInitial11_ { get; set; }

        public string Covered_FirstName11_ { get; set; }

        public string Covered_SSN_TIN11_ { get; set; }

        public string Covered_LastName12_ { get; set; }

        public string Covered_MiddleInitial12_ { get; set; }

        public string Covered_FirstName12_ { get; set; }

        public string Covered_SSN_TIN12_ { get; set; }

        public string Covered_LastName13_ { get; set; }

        public string Covered_MiddleInitial13_ { get; set; }

        public string Covered_FirstName13_ { get; set; }

        public string Covered_SSN_TIN13_ { get; set; }

        public string Covered_LastName14_ { get; set; }

        public string Covered_MiddleInitial14_ { get; set; }

        public string Covered_FirstName14_ { get; set; }

        public string Covered_SSN_TIN14_ { get; set; }

        public string Covered_LastName15_ { get; set; }

        public string Covered_MiddleInitial15_ { get; set; }

        public string Covered_FirstName15_ { get; set; }

        public string Covered_SSN_TIN15_ { get; set; }

        public string Covered_FirstName16_ { get; set; }

        public string Covered_MiddleInitial16_ { get; set; }

        public string Covered_LastName16_ { get; set; }

        public string Covered_LastName17_ { get; set; }

        public string Covered_MiddleInitial17_ { get; set; }

        public string Covered_FirstName17_ { get; set; }

        public string Covered_SSN_TIN17_ { get; set; }

        public string Covered_SSN_TIN16_ { get; set; }

        public string Covered_FirstName18_ { get; set; }

        public string Covered_MiddleInitial18_ { get; set; }

        public string Covered_LastName18_ { get; set; }

        /// <summary>
        /// Last names of slots 1 to 3 and the SSN_TIN of slots 1 to 3 are declared at the end of
        /// the name run, not at its start.
        /// </summary>
        public string Covered_LastName1_ { get; set; }

        public string Covered_SSN_TIN1_ { get; set; }

        public string Covered_LastName2_ { get; set; }

        public string Covered_SSN_TIN2_ { get; set; }

        public string Covered_SSN_TIN3_ { get; set; }

        public string Covered_LastName3_ { get; set; }

        /// <summary>
        /// Suffixes for slots 1 to 18, declared in slot order. Together with the names, SSN_TIN,
        /// date, all-12-months flag and twelve month flags, each slot has 19 properties, for 18 ×
        /// 19 = 342 in all.
        /// </summary>
        public string Covered_Suffix1_ { get; set; }

        public string Covered_Suffix2_ { get; set; }

        public string Covered_Suffix3_ { get; set; }

        public string Covered_Suffix4_ { get; set; }

        public string Covered_Suffix5_ { get; set; }

        public string Covered_Suffix6_ { get; set; }

        public string Covered_Suffix7_ { get; set; }

        public string Covered_Suffix8_ { get; set; }

        public string Covered_Suffix9_ { get; set; }

        public string Covered_Suffix10_ { get; set; }

        public string Covered_Suffix11_ { get; set; }

        public string Covered_Suffix12_ { get; set; }

        public string Covered_Suffix13_ { get; set; }

        public string Covered_Suffix14_ { get; set; }

        public string Covered_Suffix15_ { get; set; }

        public string Covered_Suffix16_ { get; set; }

        public string Covered_Suffix17_ { get; set; }

        public string Covered_Suffix18_ { get; set; }

        /// <summary>
        /// This set repeats First_name_, Middle_name_, Last_name_, SSN_TIN_ and Date_of_birth_ with
        /// the suffix _2_. These are the last of the 384 properties, and LoadFromBase copies them
        /// last.
        /// </summary>
        public string First_name_2_ { get; set; }

        public string Middle_name_2_ { get; set; }

        public string Last_name_2_ { get; set; }

        public string SSN_TIN_2_ { get; set; }

        public DateTime? Date_of_birth_2_ { get; set; }

        public List<FieldData> ToFieldData()
        {
            List<FieldData> _d = new List<FieldData>();
            return _d;
        }

        /// <summary>
        /// Removes a leading underscore that is followed by a digit (e.g., "_1_Responsible..." → "1_Responsible...").
        /// </summary>
        private string StripLeadingUnderscore(string value)
        {
            if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
                return value.Substring(1);
            return value;
        }

        /// <summary>
        ///  function to load in from other pdf.
        /// </summary>
        public void LoadFromBase(IForm1095B form)
        {
            // Assigns each of the 384 properties from form in declaration order, one line per
            // property, overwriting whatever this object held, including with null. Only form's
            // properties are read, so the order of the lines doesn't change the result. If form is
            // null, the first read throws NullReferenceException before anything changes. If a
            // getter of form throws partway, earlier properties keep their new values and later
            // ones keep their old values.
            May10_1 = form.May10_1;
            Mar13_1 = form.Mar13_1;
            // Strings are copied as references. Because .NET strings are immutable, a later
            // assignment on form replaces its reference and leaves the string held here as it was.
            Responsible_Street_address1_ = form.Responsible_Street_address1_;
            Responsible_Street_address2_ = form.Responsible_Street_address2_;
            Responsible_City_town_ = form.Responsible_City_town_;
            Employer1_ = form.Employer1_;
            Employer2_ = form.Employer2_;
            Employer_Street_address1_ = form.Employer_Street_address1_;
            Employer_Street_address2_ = form.Employer_Street_address2_;
            Employer_City_town_ = form.Employer_City_town_;
            Issuer_Name1_ = form.Issuer_Name1_;
            Issuer_Name2_ = form.Issuer_Name2_;
            Issuer_Street_address1_ = form.Issuer_Street_address1_;
            Issuer_Street_address2_ = form.Issuer_Street_address2_;
            Issuer_City_town_ = form.Issuer_City_town_;
            Responsible_State_province_ = form.Responsible_State_province_;
            Responsible_Country_code_ = form.Responsible_Country_code_;
            Responsible_Zipcode_ = form.Responsible_Zipcode_;
            Employer_ID_EIN_ = form.Employer_ID_EIN_;
            Employer_State_province_ = form.Employer_State_province_;
            Employer_Country_code_ = form.Employer_Country_code_;
            Employer_ZIP_code_ = form.Employer_ZIP_code_;
            Issuer_EIN_ = form.Issuer_EIN_;
            Issuer_Telephone_ = form.Issuer_Telephone_;
            Issuer_State_province_ = form.Issuer_State_province_;
            Issuer_Country_code_ = form.Issuer_Country_code_;
            Issuer_Zipcode_ = form.Issuer_Zipcode_;
            Select_Responsible_ind_receipient_ = form.Select_Responsible_ind_receipient_;
            Select_ALE_Payer_ = form.Select_ALE_Payer_;
            // DateTime? and bool? are value types, so each assignment copies the value itself.
            // Changing form afterwards does not affect this object.
            Covered_DOB1_ = form.Covered_DOB1_;
            Covered_DOB2_ = form.Covered_DOB2_;
            Covered_DOB3_ = form.Covered_DOB3_;
            Covered_DOB4_ = form.Covered_DOB4_;
            Covered_DOB5_ = form.Covered_DOB5_;
            // Slot 4's all-12-months flag is not in this run. It is copied with the other late
            // declarations further down.
            Covered_all_12_months1_ = form.Covered_all_12_months1_;
            Covered_all_12_months2_ = form.Covered_all_12_months2_;
            Covered_all_12_months3_ = form.Covered_all_12_months3_;
            Covered_all_12_months5_ = form.Covered_all_12_months5_;
            Covered_all_12_months6_ = form.Covered_all_12_months6_;
            // Month flags of slots 1 to 6 are copied month by month. A null on form stays null
            // here rather than becoming false.
            Jan1_ = form.Jan1_;
            Jan2_ = form.Jan2_;
            Jan3_ = form.Jan3_;
            Jan4_ = form.Jan4_;
            Jan5_ = form.Jan5_;
            Jan6_ = form.Jan6_;
            Feb1_ = form.Feb1_;
            Feb2_ = form.Feb2_;
            Feb3_ = form.Feb3_;
            Feb4_ = form.Feb4_;
            Feb5_ = form.Feb5_;
            Feb6_ = form.Feb6_;
            Mar1_ = form.Mar1_;
            Mar2_ = form.Mar2_;
            Mar3_ = form.Mar3_;
            Mar4_ = form.Mar4_;
            Mar5_ = form.Mar5_;
            Mar6_ = form.Mar6_;
            Apr1_ = form.Apr1_;
            Apr2_ = form.Apr2_;
            Apr3_ = form.Apr3_;
            Apr4_ = form.Apr4_;
            Apr5_ = form.Apr5_;
            Apr6_ = form.Apr6_;
            May1_ = form.May1_;
            May2_ = form.May2_;
            May3_ = form.May3_;
            May4_ = form.May4_;
            May5_ = form.May5_;
            May6_ = form.May6_;
            // Jun2_ is not copied here but further down, next to Jun12_, matching where both are
            // declared.
            Jun1_ = form.Jun1_;
            Jun3_ = form.Jun3_;
            Jun4_ = form.Jun4_;
            Jun5_ = form.Jun5_;
            Jun6_ = form.Jun6_;
            Jul1_ = form.Jul1_;
            Jul2_ = form.Jul2_;
            Jul3_ = form.Jul3_;
            Jul4_ = form.Jul4_;
            Jul5_ = form.Jul5_;
            Jul6_ = form.Jul6_;
            Aug1_ = form.Aug1_;
            Aug2_ = form.Aug2_;
            Aug3_ = form.Aug3_;
            Aug4_ = form.Aug4_;
            Aug5_ = form.Aug5_;
            Aug6_ = form.Aug6_;
            Sep1_ = form.Sep1_;
            Sep2_ = form.Sep2_;
            Sep3_ = form.Sep3_;
            Sep4_ = form.Sep4_;
            Sep5_ = form.Sep5_;
            Sep6_ = form.Sep6_;
            // Oct1_ and Oct2_ are not copied in this run. They are assigned inside the October
            // block of slots 7 to 18.
            Oct3_ = form.Oct3_;
            Oct4_ = form.Oct4_;
            Oct5_ = form.Oct5_;
            Oct6_ = form.Oct6_;
            Nov1_ = form.Nov1_;
            Nov2_ = form.Nov2_;
            Nov3_ = form.Nov3_;
            Nov4_ = form.Nov4_;
            Nov5_ = form.Nov5_;
            Nov6_ = form.Nov6_;
            Dec1_ = form.Dec1_;
            Dec2_ = form.Dec2_;
            Dec3_ = form.Dec3_;
            Dec4_ = form.Dec4_;
            Dec5_ = form.Dec5_;
            Dec6_ = form.Dec6_;
            // Dates of slots 7 to 17 come first, then slot 18's SSN_TIN and date, matching the
            // declarations.
            Covered_DOB7_ = form.Covered_DOB7_;
            Covered_DOB8_ = form.Covered_DOB8_;
            Covered_DOB9_ = form.Covered_DOB9_;
            Covered_DOB10_ = form.Covered_DOB10_;
            Covered_DOB11_ = form.Covered_DOB11_;
            Covered_DOB12_ = form.Covered_DOB12_;
            Covered_DOB13_ = form.Covered_DOB13_;
            Covered_DOB14_ = form.Covered_DOB14_;
            Covered_DOB15_ = form.Covered_DOB15_;
            Covered_DOB16_ = form.Covered_DOB16_;
            Covered_DOB17_ = form.Covered_DOB17_;
            Covered_SSN_TIN18_ = form.Covered_SSN_TIN18_;
            Covered_DOB18_ = form.Covered_DOB18_;
            Covered_all_12_months7_ = form.Covered_all_12_months7_;
            Covered_all_12_months8_ = form.Covered_all_12_months8_;
            Covered_all_12_months9_ = form.Covered_all_12_months9_;
            Covered_all_12_months10_ = form.Covered_all_12_months10_;
            Covered_all_12_months11_ = form.Covered_all_12_months11_;
            Covered_all_12_months12_ = form.Covered_all_12_months12_;
            Covered_all_12_months13_ = form.Covered_all_12_months13_;
            Covered_all_12_months14_ = form.Covered_all_12_months14_;
            Covered_all_12_months15_ = form.Covered_all_12_months15_;
            Covered_all_12_months16_ = form.Covered_all_12_months16_;
            Covered_all_12_months17_ = form.Covered_all_12_months17_;
            Covered_all_12_months18_ = form.Covered_all_12_months18_;
            // The 144 month flags of slots 7 to 18 are copied one month at a time. For example,
            // Jan7_ to Jan18_ takes 12 assignments before February starts.
            Jan7_ = form.Jan7_;
            Jan8_ = form.Jan8_;
            Jan9_ = form.Jan9_;
            Jan10_ = form.Jan10_;
            Jan11_ = form.Jan11_;
            Jan12_ = form.Jan12_;
            Jan13_ = form.Jan13_;
            Jan14_ = form.Jan14_;
            Jan15_ = form.Jan15_;
            Jan16_ = form.Jan16_;
            Jan17_ = form.Jan17_;
            Jan18_ = form.Jan18_;
            Feb7_ = form.Feb7_;
            Feb8_ = form.Feb8_;
            Feb9_ = form.Feb9_;
            Feb10_ = form.Feb10_;
            Feb11_ = form.Feb11_;
            Feb12_ = form.Feb12_;
            Feb13_ = form.Feb13_;
            Feb14_ = form.Feb14_;
            Feb15_ = form.Feb15_;
            Feb16_ = form.Feb16_;
            Feb17_ = form.Feb17_;
            Feb18_ = form.Feb18_;
            Mar7_ = form.Mar7_;
            Mar8_ = form.Mar8_;
            Mar9_ = form.Mar9_;
            Mar10_ = form.Mar10_;
            Mar11_ = form.Mar11_;
            Mar12_ = form.Mar12_;
            Mar13_ = form.Mar13_;
            Mar14_ = form.Mar14_;
            Mar15_ = form.Mar15_;
            Mar16_ = form.Mar16_;
            Mar17_ = form.Mar17_;
            Mar18_ = form.Mar18_;
            Apr7_ = form.Apr7_;
            Apr8_ = form.Apr8_;
            Apr9_ = form.Apr9_;
            Apr10_ = form.Apr10_;
            Apr11_ = form.Apr11_;
            Apr12_ = form.Apr12_;
            Apr13_ = form.Apr13_;
            Apr14_ = form.Apr14_;
            Apr15_ = form.Apr15_;
            Apr16_ = form.Apr16_;
            Apr17_ = form.Apr17_;
            Apr18_ = form.Apr18_;
            May7_ = form.May7_;
            May8_ = form.May8_;
            May9_ = form.May9_;
            May10_ = form.May10_;
            May11_ = form.May11_;
            May12_ = form.May12_;
            May13_ = form.May13_;
            May14_ = form.May14_;
            May15_ = form.May15_;
            May16_ = form.May16_;
            May17_ = form.May17_;
            May18_ = form.May18_;
            Jun7_ = form.Jun7_;
            Jun8_ = form.Jun8_;
            Jun9_ = form.Jun9_;
            Jun10_ = form.Jun10_;
            Jun11_ = form.Jun11_;
            Jun13_ = form.Jun13_;
            Jun14_ = form.Jun14_;
            Jun15_ = form.Jun15_;
            Jun16_ = form.Jun16_;
            Jun17_ = form.Jun17_;
            Jun18_ = form.Jun18_;
            Jul7_ = form.Jul7_;
            Jul8_ = form.Jul8_;
            Jul9_ = form.Jul9_;
            Jul10_ = form.Jul10_;
            Jul11_ = form.Jul11_;
            Jul12_ = form.Jul12_;
            Jul13_ = form.Jul13_;
            Jul14_ = form.Jul14_;
            Jul15_ = form.Jul15_;
            Jul16_ = form.Jul16_;
            Jul17_ = form.Jul17_;
            Jul18_ = form.Jul18_;
            Aug7_ = form.Aug7_;
            Aug8_ = form.Aug8_;
            Aug9_ = form.Aug9_;
            Aug10_ = form.Aug10_;
            Aug11_ = form.Aug11_;
            Aug12_ = form.Aug12_;
            Aug13_ = form.Aug13_;
            Aug14_ = form.Aug14_;
            Aug15_ = form.Aug15_;
            Aug16_ = form.Aug16_;
            Aug17_ = form.Aug17_;
            Aug18_ = form.Aug18_;
            Sep7_ = form.Sep7_;
            Sep8_ = form.Sep8_;
            Sep9_ = form.Sep9_;
            Sep10_ = form.Sep10_;
            Sep11_ = form.Sep11_;
            Sep12_ = form.Sep12_;
            Sep13_ = form.Sep13_;
            Sep14_ = form.Sep14_;
            Sep15_ = form.Sep15_;
            Sep16_ = form.Sep16_;
            Sep17_ = form.Sep17_;
            Sep18_ = form.Sep18_;
            Oct7_ = form.Oct7_;
            Oct8_ = form.Oct8_;
            Oct9_ = form.Oct9_;
            Oct10_ = form.Oct10_;
            // Oct1_ and Oct2_ of slots 1 to 6 sit between Oct10_ and Oct13_ here, the same place
            // they hold among the declarations.
            Oct1_ = form.Oct1_;
            Oct2_ = form.Oct2_;
            Oct13_ = form.Oct13_;
            Oct14_ = form.Oct14_;
            Oct15_ = form.Oct15_;
            Oct16_ = form.Oct16_;
            Oct17_ = form.Oct17_;
            Oct18_ = form.Oct18_;
            Nov7_ = form.Nov7_;
            Nov8_ = form.Nov8_;
            Nov9_ = form.Nov9_;
            Nov10_ = form.Nov10_;
            Nov11_ = form.Nov11_;
            Nov12_ = form.Nov12_;
            Nov13_ = form.Nov13_;
            Nov14_ = form.Nov14_;
            Nov15_ = form.Nov15_;
            Nov16_ = form.Nov16_;
            Nov17_ = form.Nov17_;
            Nov18_ = form.Nov18_;
            Dec7_ = form.Dec7_;
            Dec8_ = form.Dec8_;
            Dec9_ = form.Dec9_;
            Dec10_ = form.Dec10_;
            Dec11_ = form.Dec11_;
            Dec12_ = form.Dec12_;
            Dec13_ = form.Dec13_;
            Dec14_ = form.Dec14_;
            Dec15_ = form.Dec15_;
            Dec16_ = form.Dec16_;
            Dec17_ = form.Dec17_;
            Dec18_ = form.Dec18_;
            // The individual with no slot number is copied here, and its _2_ counterpart follows
            // at the very end.
            First_name_ = form.First_name_;
            Middle_name_ = form.Middle_name_;
            Last_name_ = form.Last_name_;
            SSN_TIN_ = form.SSN_TIN_;
            Date_of_birth_ = form.Date_of_birth_;
            Origin_health_cover_ = form.Origin_health_cover_;
            Void_ = form.Void_;
            Corrected_ = form.Corrected_;
            // The late declarations are copied in a group: Oct11_, Oct12_, slot 4's flag, Jun2_,
            // Jun12_ and slot 6's SSN_TIN and date.
            Oct11_ = form.Oct11_;
            Oct12_ = form.Oct12_;
            Covered_all_12_months4_ = form.Covered_all_12_months4_;
            Jun2_ = form.Jun2_;
            Jun12_ = form.Jun12_;
            Covered_SSN_TIN6_ = form.Covered_SSN_TIN6_;
            Covered_DOB6_ = form.Covered_DOB6_;
            // Slot names and SSN_TIN values are copied in the same mixed order as their
            // declarations. Comparing this block with the property list line by line shows whether
            // each slot value has a matching assignment.
            Covered_MiddleInitial1_ = form.Covered_MiddleInitial1_;
            Covered_FirstName1_ = form.Covered_FirstName1_;
            Covered_MiddleInitial2_ = form.Covered_MiddleInitial2_;
            Covered_FirstName2_ = form.Covered_FirstName2_;
            Covered_MiddleInitial3_ = form.Covered_MiddleInitial3_;
            Covered_FirstName3_ = form.Covered_FirstName3_;
            Covered_LastName4_ = form.Covered_LastName4_;
            Covered_MiddleInitial4_ = form.Covered_MiddleInitial4_;
            Covered_FirstName4_ = form.Covered_FirstName4_;
            Covered_SSN_TIN4_ = form.Covered_SSN_TIN4_;
            Covered_SSN_TIN5_ = form.Covered_SSN_TIN5_;
            Covered_FirstName5_ = form.Covered_FirstName5_;
            Covered_MiddleInitial5_ = form.Covered_MiddleInitial5_;
            Covered_LastName5_ = form.Covered_LastName5_;
            Covered_FirstName6_ = form.Covered_FirstName6_;
            Covered_MiddleInitial6_ = form.Covered_MiddleInitial6_;
            Covered_LastName6_ = form.Covered_LastName6_;
            Covered_LastName7_ = form.Covered_LastName7_;
            Covered_SSN_TIN7_ = form.Covered_SSN_TIN7_;
            Covered_MiddleInitial7_ = form.Covered_MiddleInitial7_;
            Covered_FirstName7_ = form.Covered_FirstName7_;
            Covered_LastName8_ = form.Covered_LastName8_;
            Covered_FirstName8_ = form.Covered_FirstName8_;
            Covered_SSN_TIN8_ = form.Covered_SSN_TIN8_;
            Covered_MiddleInitial8_ = form.Covered_MiddleInitial8_;
            Covered_LastName9_ = form.Covered_LastName9_;
            Covered_MiddleInitial9_ = form.Covered_MiddleInitial9_;
            Covered_FirstName9_ = form.Covered_FirstName9_;
            Covered_SSN_TIN9_ = form.Covered_SSN_TIN9_;
            Covered_LastName10_ = form.Covered_LastName10_;
            Covered_MiddleInitial10_ = form.Covered_MiddleInitial10_;
            Covered_FirstName10_ = form.Covered_FirstName10_;
            Covered_SSN_TIN10_ = form.Covered_SSN_TIN10_;
            Covered_LastName11_ = form.Covered_LastName11_;
            Covered_MiddleInitial11_ = form.Covered_MiddleInitial11_;
            Covered_FirstName11_ = form.Covered_FirstName11_;
            Covered_SSN_TIN11_ = form.Covered_SSN_TIN11_;
            Covered_LastName12_ = form.Covered_LastName12_;
            Covered_MiddleInitial12_ = form.Covered_MiddleInitial12_;
            Covered_FirstName12_ = form.Covered_FirstName12_;
            Covered_SSN_TIN12_ = form.Covered_SSN_TIN12_;
            Covered_LastName13_ = form.Covered_LastName13_;
            Covered_MiddleInitial13_ = form.Covered_MiddleInitial13_;
            Covered_FirstName13_ = form.Covered_FirstName13_;
            Covered_SSN_TIN13_ = form.Covered_SSN_TIN13_;
            Covered_LastName14_ = form.Covered_LastName14_;
            Covered_MiddleInitial14_ = form.Covered_MiddleInitial14_;
            Covered_FirstName14_ = form.Covered_FirstName14_;
            Covered_SSN_TIN14_ = form.Covered_SSN_TIN14_;
            Covered_LastName15_ = form.Covered_LastName15_;
            Covered_MiddleInitial15_ = form.Covered_MiddleInitial15_;
            Covered_FirstName15_ = form.Covered_FirstName15_;
            Covered_SSN_TIN15_ = form.Covered_SSN_TIN15_;
            Covered_FirstName16_ = form.Covered_FirstName16_;
            Covered_MiddleInitial16_ = form.Covered_MiddleInitial16_;
            Covered_LastName16_ = form.Covered_LastName16_;
            Covered_LastName17_ = form.Covered_LastName17_;
            Covered_MiddleInitial17_ = form.Covered_MiddleInitial17_;
            Covered_FirstName17_ = form.Covered_FirstName17_;
            Covered_SSN_TIN17_ = form.Covered_SSN_TIN17_;
            Covered_SSN_TIN16_ = form.Covered_SSN_TIN16_;
            Covered_FirstName18_ = form.Covered_FirstName18_;
            Covered_MiddleInitial18_ = form.Covered_MiddleInitial18_;
            Covered_LastName18_ = form.Covered_LastName18_;
            Covered_LastName1_ = form.Covered_LastName1_;
            Covered_SSN_TIN1_ = form.Covered_SSN_TIN1_;
            Covered_LastName2_ = form.Covered_LastName2_;
            Covered_SSN_TIN2_ = form.Covered_SSN_TIN2_;
            Covered_SSN_TIN3_ = form.Covered_SSN_TIN3_;
            Covered_LastName3_ = form.Covered_LastName3_;
            // Suffixes of slots 1 to 18 are copied in slot order. A null suffix on form clears any
            // suffix held here.
            Covered_Suffix1_ = form.Covered_Suffix1_;
            Covered_Suffix2_ = form.Covered_Suffix2_;
            Covered_Suffix3_ = form.Covered_Suffix3_;
            Covered_Suffix4_ = form.Covered_Suffix4_;
            Covered_Suffix5_ = form.Covered_Suffix5_;
            Covered_Suffix6_ = form.Covered_Suffix6_;
            Covered_Suffix7_ = form.Covered_Suffix7_;
            Covered_Suffix8_ = form.Covered_Suffix8_;
            Covered_Suffix9_ = form.Covered_Suffix9_;
            Covered_Suffix10_ = form.Covered_Suffix10_;
            Covered_Suffix11_ = form.Covered_Suffix11_;
            Covered_Suffix12_ = form.Covered_Suffix12_;
            Covered_Suffix13_ = form.Covered_Suffix13_;
            Covered_Suffix14_ = form.Covered_Suffix14_;
            Covered_Suffix15_ = form.Covered_Suffix15_;
            Covered_Suffix16_ = form.Covered_Suffix16_;
            Covered_Suffix17_ = form.Covered_Suffix17_;
            Covered_Suffix18_ = form.Covered_Suffix18_;
            // The _2_ set is copied last. After these five lines, every property of the object
            // holds the value read from form.
            First_name_2_ = form.First_name_2_;
            Middle_name_2_ = form.Middle_name_2_;
            Last_name_2_ = form.Last_name_2_;
            SSN_TIN_2_ = form.SSN_TIN_2_;
            // This is the last assignment. Any property added to the class needs its own line in
            // this method, or it keeps its previous value after LoadFromBase.
            Date_of_birth_2_ = form.Date_of_birth_2_;
        }
    }
}
