-- Tables and views the QueryBuilder scripts read, in their plainest form.
-- A table that a CreateTable... script rebuilds has exactly the columns that script copies back;
-- IrsFormData1099Ltc is in its old layout (InsuredAddress2): Check1099Ltctable fails on it until
-- CreateTable1099Ltc brings it to the current one (InsuredCity, InsuredState, InsuredZip).

CREATE TABLE lkupCountry (Code NCHAR PRIMARY KEY);
CREATE TABLE lkupStateOrProvince (StateOrProvinceCode NCHAR PRIMARY KEY, Name NCHAR);
CREATE TABLE BusinessEntity (
    Id INTEGER PRIMARY KEY, EntityName1 NCHAR, EntityName2 NCHAR, CompOfficeCode NCHAR, TaxId NCHAR, Phone NCHAR,
    PersNameFirst NCHAR, PersNameMiddle NCHAR, PersNameLast NCHAR, PersNameSuffix NCHAR,
    AddressStreetLine1 NCHAR, AddressStreetLine2 NCHAR, AddressCity NCHAR, AddressStateOrProvince NCHAR,
    AddressCountryCode NCHAR, AddressPostalCode NCHAR);
CREATE TABLE Filer (Id INTEGER PRIMARY KEY, FilerEntityId INTEGER);
CREATE TABLE Recipient (Id INTEGER PRIMARY KEY, FilerId INTEGER, RecipientEntityId INTEGER);

CREATE TABLE IrsFormData1094C (
    Id INTEGER PRIMARY KEY, FilerId INTEGER, FilerContactFirstName NCHAR, FilerContactMI NCHAR,
    FilerContactLastName NCHAR, FilerContactSuffix NCHAR, ProviderName NCHAR, ProviderEin NCHAR,
    ProviderStreet NCHAR, ProviderCity NCHAR, ProviderState NCHAR, ProviderPostal NCHAR,
    ProviderContactFirstName NCHAR, ProviderContactMI NCHAR, ProviderContactLastName NCHAR,
    ProviderContactSuffix NCHAR, ProviderPhone NCHAR, TotalFormCount INT, IsAuthoritative BIT, TotalFormForALE INT,
    IsMemberALEgroup BIT, IsQualifyingOffer BIT, IsSection4980h BIT, Is98percent BIT, ContactTitle VARCHAR,
    P3AllMonthsEssentialOffer BIT, P3AllMonthsSection4980hCount INT, P3AllMonthsALEmemberCount INT,
    P3AllMonthsAggregatedGroup BIT, P3AllMonthsSection4980hRelief BIT, P3JanEssentialOffer BIT,
    P3JanSection4980hCount INT, P3JanALEmemberCount INT, P3JanAggregatedGroup BIT, P3JanSection4980hRelief BIT,
    P3FebEssentialOffer BIT, P3FebSection4980hCount INT, P3FebALEmemberCount INT, P3FebAggregatedGroup BIT,
    P3FebSection4980hRelief BIT, P3MarEssentialOffer BIT, P3MarSection4980hCount INT, P3MarALEmemberCount INT,
    P3MarAggregatedGroup BIT, P3MarSection4980hRelief BIT, P3AprilEssentialOffer BIT, P3AprilSection4980hCount INT,
    P3AprilALEmemberCount INT, P3AprilAggregatedGroup BIT, P3AprilSection4980hRelief BIT, P3MayEssentialOffer BIT,
    P3MaySection4980hCount INT, P3MayALEmemberCount INT, P3MayAggregatedGroup BIT, P3MaySection4980hRelief BIT,
    P3JuneEssentialOffer BIT, P3JuneSection4980hCount INT, P3JuneALEmemberCount INT, P3JuneAggregatedGroup BIT,
    P3JuneSection4980hRelief BIT, P3JulyEssentialOffer BIT, P3JulySection4980hCount INT, P3JulyALEmemberCount INT,
    P3JulyAggregatedGroup BIT, P3JulySection4980hRelief BIT, P3AugEssentialOffer BIT, P3AugSection4980hCount INT,
    P3AugALEmemberCount INT, P3AugAggregatedGroup BIT, P3AugSection4980hRelief BIT, P3SepEssentialOffer BIT,
    P3SepSection4980hCount INT, P3SepALEmemberCount INT, P3SepAggregatedGroup BIT, P3SepSection4980hRelief BIT,
    P3OctEssentialOffer BIT, P3Octsection4980hCount INT, P3OctALEmemberCount INT, P3OctAggregatedGroup BIT,
    P3OctSection4980hRelief BIT, P3NovEssentialOffer BIT, P3NovSection4980hCount INT, P3NovALEmemberCount INT,
    P3NovAggregatedGroup BIT, P3NovSection4980hRelief BIT, P3DecEssentialOffer BIT, P3DecSection4980hCount INT,
    P3DecALEmemberCount INT, P3DecAggregatedGroup BIT, P3DecSection4980hRelief BIT, P4L36Name NCHAR, P4L36EIN NCHAR,
    P4L37Name NCHAR, P4L37EIN NCHAR, P4L38Name NCHAR, P4L38EIN NCHAR, P4L39Name NCHAR, P4L39EIN NCHAR,
    P4L40Name NCHAR, P4L40EIN NCHAR, P4L41Name NCHAR, P4L41EIN NCHAR, P4L42Name NCHAR, P4L42EIN NCHAR,
    P4L43Name NCHAR, P4L43EIN NCHAR, P4L44Name NCHAR, P4L44EIN NCHAR, P4L45Name NCHAR, P4L45EIN NCHAR,
    P4L46Name NCHAR, P4L46EIN NCHAR, P4L47Name NCHAR, P4L47EIN NCHAR, P4L48Name NCHAR, P4L48EIN NCHAR,
    P4L49Name NCHAR, P4L49EIN NCHAR, P4L50Name NCHAR, P4L50EIN NCHAR, P4L51Name NCHAR, P4L51EIN NCHAR,
    P4L52Name NCHAR, P4L52EIN NCHAR, P4L53Name NCHAR, P4L53EIN NCHAR, P4L54Name NCHAR, P4L54EIN NCHAR,
    P4L55Name NCHAR, P4L55EIN NCHAR, P4L56Name NCHAR, P4L56EIN NCHAR, P4L57Name NCHAR, P4L57EIN NCHAR,
    P4L58Name NCHAR, P4L58EIN NCHAR, P4L59Name NCHAR, P4L59EIN NCHAR, P4L60Name NCHAR, P4L60EIN NCHAR,
    P4L61Name NCHAR, P4L61EIN NCHAR, P4L62Name NCHAR, P4L62EIN NCHAR, P4L63Name NCHAR, P4L63EIN NCHAR,
    P4L64Name NCHAR, P4L64EIN NCHAR, P4L65Name NCHAR, P4L65EIN NCHAR, IsCorrected BIT, FILING VARCHAR,
    IsReserved BIT, ProviderReserved NCHAR);

CREATE TABLE IrsFormData1095B (
    Id INTEGER PRIMARY KEY, RecipientId INTEGER, RecipientIrsFormDataId INTEGER, RecipientDob DATE,
    OriginCoverage NCHAR, EmployerName NCHAR, EmployerEin NCHAR, EmployerStreet NCHAR, EmployerCity NCHAR,
    EmployerState NCHAR, EmployerPostal NCHAR, ProviderName NCHAR, ProviderEin NCHAR, ProviderPhone NCHAR,
    ProviderStreet NCHAR, ProviderCity NCHAR, ProviderState NCHAR, ProviderPostal NCHAR, L23_FirstName NCHAR,
    L23_MI NCHAR, L23_LastName NCHAR, L23_Suffix NCHAR, L23_TIN NCHAR, L23_Dob DATE, Is23AllMonths BIT, Is23Jan BIT,
    Is23Feb BIT, Is23Mar BIT, Is23April BIT, Is23May BIT, Is23June BIT, Is23July BIT, Is23Aug BIT, Is23Sep BIT,
    Is23Oct BIT, Is23Nov BIT, Is23Dec BIT, L24_FirstName NCHAR, L24_MI NCHAR, L24_LastName NCHAR, L24_Suffix NCHAR,
    L24_TIN NCHAR, L24_Dob DATE, Is24AllMonths BIT, Is24Jan BIT, Is24Feb BIT, Is24Mar BIT, Is24April BIT,
    Is24May BIT, Is24June BIT, Is24July BIT, Is24Aug BIT, Is24Sep BIT, Is24Oct BIT, Is24Nov BIT, Is24Dec BIT,
    L25_FirstName NCHAR, L25_MI NCHAR, L25_LastName NCHAR, L25_Suffix NCHAR, L25_TIN NCHAR, L25_Dob DATE,
    Is25AllMonths BIT, Is25Jan BIT, Is25Feb BIT, Is25Mar BIT, Is25April BIT, Is25May BIT, Is25June BIT, Is25July BIT,
    Is25Aug BIT, Is25Sep BIT, Is25Oct BIT, Is25Nov BIT, Is25Dec BIT, L26_FirstName NCHAR, L26_MI NCHAR,
    L26_LastName NCHAR, L26_Suffix NCHAR, L26_TIN NCHAR, L26_Dob DATE, Is26AllMonths BIT, Is26Jan BIT, Is26Feb BIT,
    Is26Mar BIT, Is26April BIT, Is26May BIT, Is26June BIT, Is26July BIT, Is26Aug BIT, Is26Sep BIT, Is26Oct BIT,
    Is26Nov BIT, Is26Dec BIT, L27_FirstName NCHAR, L27_MI NCHAR, L27_LastName NCHAR, L27_Suffix NCHAR, L27_TIN NCHAR,
    L27_Dob DATE, Is27AllMonths BIT, Is27Jan BIT, Is27Feb BIT, Is27Mar BIT, Is27April BIT, Is27May BIT, Is27June BIT,
    Is27July BIT, Is27Aug BIT, Is27Sep BIT, Is27Oct BIT, Is27Nov BIT, Is27Dec BIT, L28_FirstName NCHAR, L28_MI NCHAR,
    L28_LastName NCHAR, L28_Suffix NCHAR, L28_TIN NCHAR, L28_Dob DATE, Is28AllMonths BIT, Is28Jan BIT, Is28Feb BIT,
    Is28Mar BIT, Is28April BIT, Is28May BIT, Is28June BIT, Is28July BIT, Is28Aug BIT, Is28Sep BIT, Is28Oct BIT,
    Is28Nov BIT, Is28Dec BIT, L29_FirstName NCHAR, L29_MI NCHAR, L29_LastName NCHAR, L29_Suffix NCHAR, L29_TIN NCHAR,
    L29_Dob DATE, Is29AllMonths BIT, Is29Jan BIT, Is29Feb BIT, Is29Mar BIT, Is29April BIT, Is29May BIT, Is29June BIT,
    Is29July BIT, Is29Aug BIT, Is29Sep BIT, Is29Oct BIT, Is29Nov BIT, Is29Dec BIT, L30_FirstName NCHAR, L30_MI NCHAR,
    L30_LastName NCHAR, L30_Suffix NCHAR, L30_TIN NCHAR, L30_Dob DATE, Is30AllMonths BIT, Is30Jan BIT, Is30Feb BIT,
    Is30Mar BIT, Is30April BIT, Is30May BIT, Is30June BIT, Is30July BIT, Is30Aug BIT, Is30Sep BIT, Is30Oct BIT,
    Is30Nov BIT, Is30Dec BIT, L31_FirstName NCHAR, L31_MI NCHAR, L31_LastName NCHAR, L31_Suffix NCHAR, L31_TIN NCHAR,
    L31_Dob DATE, Is31AllMonths BIT, Is31Jan BIT, Is31Feb BIT, Is31Mar BIT, Is31April BIT, Is31May BIT, Is31June BIT,
    Is31July BIT, Is31Aug BIT, Is31Sep BIT, Is31Oct BIT, Is31Nov BIT, Is31Dec BIT, L32_FirstName NCHAR, L32_MI NCHAR,
    L32_LastName NCHAR, L32_Suffix NCHAR, L32_TIN NCHAR, L32_Dob DATE, Is32AllMonths BIT, Is32Jan BIT, Is32Feb BIT,
    Is32Mar BIT, Is32April BIT, Is32May BIT, Is32June BIT, Is32July BIT, Is32Aug BIT, Is32Sep BIT, Is32Oct BIT,
    Is32Nov BIT, Is32Dec BIT, L33_FirstName NCHAR, L33_MI NCHAR, L33_LastName NCHAR, L33_Suffix NCHAR, L33_TIN NCHAR,
    L33_Dob DATE, Is33AllMonths BIT, Is33Jan BIT, Is33Feb BIT, Is33Mar BIT, Is33April BIT, Is33May BIT, Is33June BIT,
    Is33July BIT, Is33Aug BIT, Is33Sep BIT, Is33Oct BIT, Is33Nov BIT, Is33Dec BIT, L34_FirstName NCHAR, L34_MI NCHAR,
    L34_LastName NCHAR, L34_Suffix NCHAR, L34_TIN NCHAR, L34_Dob DATE, Is34AllMonths BIT, Is34Jan BIT, Is34Feb BIT,
    Is34Mar BIT, Is34April BIT, Is34May BIT, Is34June BIT, Is34July BIT, Is34Aug BIT, Is34Sep BIT, Is34Oct BIT,
    Is34Nov BIT, Is34Dec BIT, L35_FirstName NCHAR, L35_MI NCHAR, L35_LastName NCHAR, L35_Suffix NCHAR, L35_TIN NCHAR,
    L35_Dob DATE, Is35AllMonths BIT, Is35Jan BIT, Is35Feb BIT, Is35Mar BIT, Is35April BIT, Is35May BIT, Is35June BIT,
    Is35July BIT, Is35Aug BIT, Is35Sep BIT, Is35Oct BIT, Is35Nov BIT, Is35Dec BIT, L36_FirstName NCHAR, L36_MI NCHAR,
    L36_LastName NCHAR, L36_Suffix NCHAR, L36_TIN NCHAR, L36_Dob DATE, Is36AllMonths BIT, Is36Jan BIT, Is36Feb BIT,
    Is36Mar BIT, Is36April BIT, Is36May BIT, Is36June BIT, Is36July BIT, Is36Aug BIT, Is36Sep BIT, Is36Oct BIT,
    Is36Nov BIT, Is36Dec BIT, L37_FirstName NCHAR, L37_MI NCHAR, L37_LastName NCHAR, L37_Suffix NCHAR, L37_TIN NCHAR,
    L37_Dob DATE, Is37AllMonths BIT, Is37Jan BIT, Is37Feb BIT, Is37Mar BIT, Is37April BIT, Is37May BIT, Is37June BIT,
    Is37July BIT, Is37Aug BIT, Is37Sep BIT, Is37Oct BIT, Is37Nov BIT, Is37Dec BIT, L38_FirstName NCHAR, L38_MI NCHAR,
    L38_LastName NCHAR, L38_Suffix NCHAR, L38_TIN NCHAR, L38_Dob DATE, Is38AllMonths BIT, Is38Jan BIT, Is38Feb BIT,
    Is38Mar BIT, Is38April BIT, Is38May BIT, Is38June BIT, Is38July BIT, Is38Aug BIT, Is38Sep BIT, Is38Oct BIT,
    Is38Nov BIT, Is38Dec BIT, L39_FirstName NCHAR, L39_MI NCHAR, L39_LastName NCHAR, L39_Suffix NCHAR, L39_TIN NCHAR,
    L39_Dob DATE, Is39AllMonths BIT, Is39Jan BIT, Is39Feb BIT, Is39Mar BIT, Is39April BIT, Is39May BIT, Is39June BIT,
    Is39July BIT, Is39Aug BIT, Is39Sep BIT, Is39Oct BIT, Is39Nov BIT, Is39Dec BIT, L40_FirstName NCHAR, L40_MI NCHAR,
    L40_LastName NCHAR, L40_Suffix NCHAR, L40_TIN NCHAR, L40_Dob DATE, Is40AllMonths BIT, Is40Jan BIT, Is40Feb BIT,
    Is40Mar BIT, Is40April BIT, Is40May BIT, Is40June BIT, Is40July BIT, Is40Aug BIT, Is40Sep BIT, Is40Oct BIT,
    Is40Nov BIT, Is40Dec BIT, IsVoid BIT, IsCorrected BIT, TaxYear INT, IsPrinted BIT, ClientId VARCHAR, IsEFile BIT,
    IsFinished BIT);

CREATE TABLE IrsFormData1095C (
    Id INTEGER PRIMARY KEY, RecipientId INTEGER, IrsForm1094CId INTEGER, RecipientIrsFormDataId INTEGER,
    StartMonth INTEGER, CoverageAllMonths NCHAR, CoverageJan NCHAR, CoverageFeb NCHAR, CoverageMar NCHAR,
    CoverageApril NCHAR, CoverageMay NCHAR, CoverageJune NCHAR, CoverageJuly NCHAR, CoverageAug NCHAR,
    CoverageSep NCHAR, CoverageOct NCHAR, CoverageNov NCHAR, CoverageDec NCHAR, ContributionAllMonths DECIMAL,
    ContributionJan DECIMAL, ContributionFeb DECIMAL, ContributionMar DECIMAL, ContributionApril DECIMAL,
    ContributionMay DECIMAL, ContributionJune DECIMAL, ContributionJuly DECIMAL, ContributionAug DECIMAL,
    ContributionSep DECIMAL, ContributionOct DECIMAL, ContributionNov DECIMAL, ContributionDec DECIMAL,
    Section4980hAllMonths NCHAR, Section4980hJan NCHAR, Section4980hFeb NCHAR, Section4980hMar NCHAR,
    Section4980hApril NCHAR, Section4980hMay NCHAR, Section4980hJune NCHAR, Section4980hJuly NCHAR,
    Section4980hAug NCHAR, Section4980hSep NCHAR, Section4980hOct NCHAR, Section4980hNov NCHAR,
    Section4980hDec NCHAR, L17_FirstName NCHAR, L17_MI NCHAR, L17_LastName NCHAR, L17_Suffix NCHAR, L17_TIN NCHAR,
    L17_Dob DATE, Is17AllMonths BIT, Is17Jan BIT, Is17Feb BIT, Is17Mar BIT, Is17April BIT, Is17May BIT, Is17June BIT,
    Is17July BIT, Is17Aug BIT, Is17Sep BIT, Is17Oct BIT, Is17Nov BIT, Is17Dec BIT, L18_FirstName NCHAR, L18_MI NCHAR,
    L18_LastName NCHAR, L18_Suffix NCHAR, L18_TIN NCHAR, L18_Dob DATE, Is18AllMonths BIT, Is18Jan BIT, Is18Feb BIT,
    Is18Mar BIT, Is18April BIT, Is18May BIT, Is18June BIT, Is18July BIT, Is18Aug BIT, Is18Sep BIT, Is18Oct BIT,
    Is18Nov BIT, Is18Dec BIT, L19_FirstName NCHAR, L19_MI NCHAR, L19_LastName NCHAR, L19_Suffix NCHAR, L19_TIN NCHAR,
    L19_Dob DATE, Is19AllMonths BIT, Is19Jan BIT, Is19Feb BIT, Is19Mar BIT, Is19April BIT, Is19May BIT, Is19June BIT,
    Is19July BIT, Is19Aug BIT, Is19Sep BIT, Is19Oct BIT, Is19Nov BIT, Is19Dec BIT, L20_FirstName NCHAR, L20_MI NCHAR,
    L20_LastName NCHAR, L20_Suffix NCHAR, L20_TIN NCHAR, L20_Dob DATE, Is20AllMonths BIT, Is20Jan BIT, Is20Feb BIT,
    Is20Mar BIT, Is20April BIT, Is20May BIT, Is20June BIT, Is20July BIT, Is20Aug BIT, Is20Sep BIT, Is20Oct BIT,
    Is20Nov BIT, Is20Dec BIT, L21_FirstName NCHAR, L21_MI NCHAR, L21_LastName NCHAR, L21_Suffix NCHAR, L21_TIN NCHAR,
    L21_Dob DATE, Is21AllMonths BIT, Is21Jan BIT, Is21Feb BIT, Is21Mar BIT, Is21April BIT, Is21May BIT, Is21June BIT,
    Is21July BIT, Is21Aug BIT, Is21Sep BIT, Is21Oct BIT, Is21Nov BIT, Is21Dec BIT, L22_FirstName NCHAR, L22_MI NCHAR,
    L22_LastName NCHAR, L22_Suffix NCHAR, L22_TIN NCHAR, L22_Dob DATE, Is22AllMonths BIT, Is22Jan BIT, Is22Feb BIT,
    Is22Mar BIT, Is22April BIT, Is22May BIT, Is22June BIT, Is22July BIT, Is22Aug BIT, Is22Sep BIT, Is22Oct BIT,
    Is22Nov BIT, Is22Dec BIT, L23_FirstName NCHAR, L23_MI NCHAR, L23_LastName NCHAR, L23_Suffix NCHAR, L23_TIN NCHAR,
    L23_Dob DATE, Is23AllMonths BIT, Is23Jan BIT, Is23Feb BIT, Is23Mar BIT, Is23April BIT, Is23May BIT, Is23June BIT,
    Is23July BIT, Is23Aug BIT, Is23Sep BIT, Is23Oct BIT, Is23Nov BIT, Is23Dec BIT, L24_FirstName NCHAR, L24_MI NCHAR,
    L24_LastName NCHAR, L24_Suffix NCHAR, L24_TIN NCHAR, L24_Dob DATE, Is24AllMonths BIT, Is24Jan BIT, Is24Feb BIT,
    Is24Mar BIT, Is24April BIT, Is24May BIT, Is24June BIT, Is24July BIT, Is24Aug BIT, Is24Sep BIT, Is24Oct BIT,
    Is24Nov BIT, Is24Dec BIT, L25_FirstName NCHAR, L25_MI NCHAR, L25_LastName NCHAR, L25_Suffix NCHAR, L25_TIN NCHAR,
    L25_Dob DATE, Is25AllMonths BIT, Is25Jan BIT, Is25Feb BIT, Is25Mar BIT, Is25April BIT, Is25May BIT, Is25June BIT,
    Is25July BIT, Is25Aug BIT, Is25Sep BIT, Is25Oct BIT, Is25Nov BIT, Is25Dec BIT, L26_FirstName NCHAR, L26_MI NCHAR,
    L26_LastName NCHAR, L26_Suffix NCHAR, L26_TIN NCHAR, L26_Dob DATE, Is26AllMonths BIT, Is26Jan BIT, Is26Feb BIT,
    Is26Mar BIT, Is26April BIT, Is26May BIT, Is26June BIT, Is26July BIT, Is26Aug BIT, Is26Sep BIT, Is26Oct BIT,
    Is26Nov BIT, Is26Dec BIT, L27_FirstName NCHAR, L27_MI NCHAR, L27_LastName NCHAR, L27_Suffix NCHAR, L27_TIN NCHAR,
    L27_Dob DATE, Is27AllMonths BIT, Is27Jan BIT, Is27Feb BIT, Is27Mar BIT, Is27April BIT, Is27May BIT, Is27June BIT,
    Is27July BIT, Is27Aug BIT, Is27Sep BIT, Is27Oct BIT, Is27Nov BIT, Is27Dec BIT, L28_FirstName NCHAR, L28_MI NCHAR,
    L28_LastName NCHAR, L28_Suffix NCHAR, L28_TIN NCHAR, L28_Dob DATE, Is28AllMonths BIT, Is28Jan BIT, Is28Feb BIT,
    Is28Mar BIT, Is28April BIT, Is28May BIT, Is28June BIT, Is28July BIT, Is28Aug BIT, Is28Sep BIT, Is28Oct BIT,
    Is28Nov BIT, Is28Dec BIT, L29_FirstName NCHAR, L29_MI NCHAR, L29_LastName NCHAR, L29_Suffix NCHAR, L29_TIN NCHAR,
    L29_Dob DATE, Is29AllMonths BIT, Is29Jan BIT, Is29Feb BIT, Is29Mar BIT, Is29April BIT, Is29May BIT, Is29June BIT,
    Is29July BIT, Is29Aug BIT, Is29Sep BIT, Is29Oct BIT, Is29Nov BIT, Is29Dec BIT, L30_FirstName NCHAR, L30_MI NCHAR,
    L30_LastName NCHAR, L30_Suffix NCHAR, L30_TIN NCHAR, L30_Dob DATE, Is30AllMonths BIT, Is30Jan BIT, Is30Feb BIT,
    Is30Mar BIT, Is30April BIT, Is30May BIT, Is30June BIT, Is30July BIT, Is30Aug BIT, Is30Sep BIT, Is30Oct BIT,
    Is30Nov BIT, Is30Dec BIT, L31_FirstName NCHAR, L31_MI NCHAR, L31_LastName NCHAR, L31_Suffix NCHAR, L31_TIN NCHAR,
    L31_Dob DATE, Is31AllMonths BIT, Is31Jan BIT, Is31Feb BIT, Is31Mar BIT, Is31April BIT, Is31May BIT, Is31June BIT,
    Is31July BIT, Is31Aug BIT, Is31Sep BIT, Is31Oct BIT, Is31Nov BIT, Is31Dec BIT, L32_FirstName NCHAR, L32_MI NCHAR,
    L32_LastName NCHAR, L32_Suffix NCHAR, L32_TIN NCHAR, L32_Dob DATE, Is32AllMonths BIT, Is32Jan BIT, Is32Feb BIT,
    Is32Mar BIT, Is32April BIT, Is32May BIT, Is32June BIT, Is32July BIT, Is32Aug BIT, Is32Sep BIT, Is32Oct BIT,
    Is32Nov BIT, Is32Dec BIT, L33_FirstName NCHAR, L33_MI NCHAR, L33_LastName NCHAR, L33_Suffix NCHAR, L33_TIN NCHAR,
    L33_Dob DATE, Is33AllMonths BIT, Is33Jan BIT, Is33Feb BIT, Is33Mar BIT, Is33April BIT, Is33May BIT, Is33June BIT,
    Is33July BIT, Is33Aug BIT, Is33Sep BIT, Is33Oct BIT, Is33Nov BIT, Is33Dec BIT, L34_FirstName NCHAR, L34_MI NCHAR,
    L34_LastName NCHAR, L34_Suffix NCHAR, L34_TIN NCHAR, L34_Dob DATE, Is34AllMonths BIT, Is34Jan BIT, Is34Feb BIT,
    Is34Mar BIT, Is34April BIT, Is34May BIT, Is34June BIT, Is34July BIT, Is34Aug BIT, Is34Sep BIT, Is34Oct BIT,
    Is34Nov BIT, Is34Dec BIT, IsVoid BIT, IsCorrected BIT, TaxYear INT, IsPrinted BIT, ClientId VARCHAR, IsEFile BIT,
    IsFinished BIT, IsCOVERAGE BIT);

CREATE TABLE IrsFormData1099b (
    Id INTEGER PRIMARY KEY, RecipientId INTEGER, IrsForm1096Id INT, RecipientIrsFormDataId INT, AccountNumber NCHAR,
    CUSIP NCHAR, IsFATCA BIT, IsSecondTaxIdNoted BIT, FORM8949Code NCHAR, FORM8949CodeDescription NCHAR,
    PropertyDescription NCHAR, DateAcquired DATE, DateSold DATE, AmtProceeds DECIMAL, AmtCost DECIMAL,
    AmtMarketDiscount DECIMAL, AmtWashSales DECIMAL, IsShortTerm BIT, IsLongTerm BIT, IsOrdinary BIT,
    IsIrsReported BIT, AmtFederalTax DECIMAL, IsNoncovered BIT, IsGrossProceeds BIT, IsNetProceeds BIT,
    IsLossNotAllowed BIT, AmtCurrentClosedContract DECIMAL, AmtPriorOpenContract DECIMAL,
    AmtCurrentOpenContract DECIMAL, AmtAggregateProfit DECIMAL, IsCollectibles BIT, AmtBartering DECIMAL,
    State1 NCHAR, State2 NCHAR, StateIdNo1 NCHAR, StateIdNo2 NCHAR, StateTaxWithheld1 DECIMAL,
    StateTaxWithheld2 DECIMAL, IsVoid BIT, IsCorrected BIT, TaxYear INT, IsPrinted BIT, ClientId NCHAR, IsEFile BIT,
    IsFinished BIT);

CREATE TABLE IrsFormData1099Div (
    Id INTEGER PRIMARY KEY, RecipientId INTEGER, IrsForm1096Id INTEGER, RecipientIrsFormDataId INTEGER,
    AccountNumber NCHAR, IsFATCA BIT, IsSecondTaxIdNoted BIT, AmtTotalDividends DECIMAL,
    AmtQualifiedDividends DECIMAL, AmtTotalCapital DECIMAL, AmtSec1250Gain DECIMAL, AmtSec1202Gain DECIMAL,
    AmtCollectibles DECIMAL, AmtNonDividend DECIMAL, AmtFederalTax DECIMAL, AmtSection199A DECIMAL,
    AmtExpenses DECIMAL, AmtForeignTax DECIMAL, CountryPossession NCHAR, AmtCashLiquidation DECIMAL,
    AmtNonCashLiquidation DECIMAL, AmtExemptInterest DECIMAL, AmtBondInterest DECIMAL, State1 NCHAR, State2 NCHAR,
    StateIDNo1 NCHAR, StateIDNo2 NCHAR, StateTaxWithheld1 DECIMAL, StateTaxWithheld2 DECIMAL, IsVoid BIT,
    IsCorrected BIT, TaxYear INT, IsPrinted BIT, ClientId NCHAR, IsEFile BIT, IsFinished BIT);

CREATE TABLE IrsFormData1099G (
    Id INTEGER PRIMARY KEY, RecipientId INTEGER, RecipientIrsFormDataId INT, IrsForm1096Id INT, AccountNumber NCHAR,
    AmtUnemployment DECIMAL, AmtStateRefunds DECIMAL, Box2TaxYear INT, AmtFederalTax DECIMAL, AmtRTAA DECIMAL,
    AmtGrants DECIMAL, AmtAgriculture DECIMAL, IsTradeIncome BIT, AmtMarketGain DECIMAL, State1 NCHAR, State2 NCHAR,
    StateIDNo1 NCHAR, StateIDNo2 NCHAR, StateTaxWithheld1 DECIMAL, StateTaxWithheld2 DECIMAL, IsVoid BIT,
    IsCorrected BIT, TaxYear INT, IsPrinted BIT, ClientId NCHAR, IsEFile BIT, IsFinished BIT);

CREATE TABLE IrsFormData1099Int (
    Id INTEGER PRIMARY KEY, RecipientId INTEGER, IrsForm1096Id INT, RecipientIrsFormDataId INT, AccountNumber NCHAR,
    IsFATCA BIT, IsSecondTaxIdNoted BIT, PayerRTN NCHAR, InterestIncome DECIMAL, EarlyWithdrawal DECIMAL,
    USSavingsAndTreas DECIMAL, FederalIncome DECIMAL, Investment DECIMAL, ForeignTax DECIMAL,
    ForeignOrUSpossession NCHAR, TaxExempt DECIMAL, SpecifiedPrivate DECIMAL, MarketDiscount DECIMAL,
    BondPremium DECIMAL, BondPremiumOnTreasury DECIMAL, BondPremiumOnTaxExempt DECIMAL, TaxExemptAndCUSIPNo NCHAR,
    State1 NCHAR, State2 NCHAR, StateIDNo1 NCHAR, StateIDNo2 NCHAR, StateTaxWithheld1 DECIMAL,
    StateTaxWithheld2 DECIMAL, IsVoid BIT, IsCorrected BIT, TaxYear INT, IsPrinted BIT, ClientId NCHAR, IsEFile BIT,
    IsFinished BIT);

CREATE TABLE IrsFormData1099Ltc (
    Id INTEGER PRIMARY KEY, RecipientId INTEGER, RecipientIrsFormDataId INT, IrsForm1096Id INT, AccountNumber NCHAR,
    IsQualifiedContract BIT, AmtGrossBenefits DECIMAL, AmtDeathBenefits DECIMAL, IsPerDiem BIT, IsReimbursed BIT,
    InsuredTaxId NCHAR, InsuredName1 NCHAR, InsuredName2 NCHAR, InsuredAddress1 NCHAR, InsuredAddress2 NCHAR,
    IsChronically BIT, IsTerminally BIT, DateCertified DATE, IsVoid BIT, IsCorrected BIT, TaxYear INT, IsPrinted BIT,
    ClientId NCHAR, IsEFile BIT, IsFinished BIT);

CREATE TABLE IrsFormData1099Misc (
    Id INTEGER PRIMARY KEY, RecipientId INTEGER, IrsForm1096Id INTEGER, RecipientIrsFormDataId INT,
    AccountNumber VARCHAR, IsFATCA BIT, IsSecondTaxIdNoted BIT, AmtRent DECIMAL, AmtRoyalties DECIMAL,
    AmtOtherIncome DECIMAL, AmtFederalIncomeTaxWithheld DECIMAL, AmtFishingBoatProceeds DECIMAL,
    AmtMedicalPayments DECIMAL, AmtNonEeCompensation DECIMAL, AmtSubstitutePayInLieuDivOrInt DECIMAL,
    IsSoldResaleProducts5000Plus BIT, AmtCropInsuranceProceeds DECIMAL, AmtExcessGoldParachutePmt DECIMAL,
    AmtGrossProceedsPaidAttorney DECIMAL, AmtSection409ADeferrals DECIMAL, AmtSection409AIncome DECIMAL,
    AmtTaxWithheldState01 DECIMAL, AmtTaxWithheldState02 DECIMAL, StateCode01 VARCHAR, StateCode02 VARCHAR,
    PayerStateCode01 VARCHAR, PayerStateCode02 VARCHAR, AmtIncomeState01 DECIMAL, AmtIncomeState02 DECIMAL,
    IsVoid BIT, IsCorrected BIT, TaxYear INT, IsPrinted BIT, ClientId VARCHAR, IsEFile BIT, IsFinished BIT);

CREATE TABLE IrsFormData1099Oid (
    Id INTEGER PRIMARY KEY, RecipientId INTEGER, RecipientIrsFormDataId INT, IrsForm1096Id INT, AccountNumber NCHAR,
    IsFATCA BIT, IsSecondTaxIdNoticed BIT, AmtOriginalIssue DECIMAL, AmtPeriodicInterest DECIMAL, AmtPenalty DECIMAL,
    AmtFederalTax DECIMAL, AmtMaketDiscount DECIMAL, AmtAcquisition DECIMAL, Description1 NCHAR, Description2 NCHAR,
    AmtUsTreasury DECIMAL, AmtExpenses DECIMAL, AmtBondPremium DECIMAL, AmtExemptOID DECIMAL, State1 NCHAR,
    State2 NCHAR, StateIDNo1 NCHAR, StateIDNo2 NCHAR, StateTaxWithheld1 DECIMAL, StateTaxWithheld2 DECIMAL,
    IsVoid BIT, IsCorrected BIT, TaxYear INT, IsPrinted BIT, ClientId NCHAR, IsEFile BIT, IsFinished BIT);

CREATE TABLE IrsFormData1099c (
    Id INTEGER PRIMARY KEY, RecipientId INTEGER, ClientId NCHAR, AccountNumber NCHAR, IsEFile BIT, IsFinished BIT,
    IsVoid BIT, IsCorrected BIT, EventDate DATE, AmtDebt DECIMAL, AmtInterest DECIMAL, Description1 NCHAR,
    Description2 NCHAR, IsLiable BIT, EventCode NCHAR, AmtFairMarket DECIMAL);

CREATE TABLE IrsFormData1099CAP (
    Id INTEGER PRIMARY KEY, RecipientId INTEGER, ClientId NCHAR, AccountNumber NCHAR, IsEFile BIT, IsFinished BIT,
    IsVoid BIT, IsCorrected BIT, AmtAggregate DECIMAL);

CREATE TABLE IrsFormData1099PATR (
    Id INTEGER PRIMARY KEY, RecipientId INTEGER, ClientId NCHAR, AccountNumber NCHAR, IsEFile BIT, IsFinished BIT,
    IsVoid BIT, IsCorrected BIT, AmtPatronage DECIMAL, AmtNonPatronage DECIMAL, AmtPerUnit DECIMAL,
    AmtRedemption DECIMAL, AmtFederalTax DECIMAL);

CREATE TABLE IrsFormData1099Q (
    Id INTEGER PRIMARY KEY, RecipientId INTEGER, ClientId NCHAR, AccountNumber NCHAR, IsEFile BIT, IsFinished BIT,
    IsVoid BIT, IsCorrected BIT, AmtGrossDistribution DECIMAL);

CREATE TABLE IrsFormData1099R (
    Id INTEGER PRIMARY KEY, RecipientId INTEGER, ClientId NCHAR, AccountNumber NCHAR, IsEFile BIT, IsFinished BIT,
    IsVoid BIT, IsCorrected BIT, IsFATCA BIT, PaymentDate DATE, AmtGrossDistribution DECIMAL, AmtTaxable DECIMAL,
    IsNotDetermined BIT, IsTotalDistribution BIT, AmtCapitalGain DECIMAL, AmtFederalTax DECIMAL,
    AmtInsurance DECIMAL, AmtSecurities DECIMAL, DistributionCode NCHAR, IsIRASEPSIMPLE BIT, AmtOther DECIMAL,
    PercentOther DECIMAL, YourPercentage DECIMAL, AmtTotalContribution DECIMAL, AmtToIRR DECIMAL,
    FirstYearOfRoth NCHAR, StateTaxWithheld1 DECIMAL, StateTaxWithheld2 DECIMAL, State1 NCHAR, State2 NCHAR,
    StateIdNo1 NCHAR, StateIdNo2 NCHAR, StateDistribution1 DECIMAL, StateDistribution2 DECIMAL,
    LocalTaxWithheld1 DECIMAL, LocalTaxWithheld2 DECIMAL, Local1 NCHAR, Local2 NCHAR, LocalDistribution1 DECIMAL,
    LocalDistribution2 DECIMAL);

CREATE TABLE IrsFormData1099S (
    Id INTEGER PRIMARY KEY, RecipientId INTEGER, ClientId NCHAR, AccountNumber NCHAR, IsEFile BIT, IsFinished BIT,
    IsVoid BIT, IsCorrected BIT, ClosingDate DATE, AmtGrossProceeds DECIMAL, Description1 NCHAR, Description2 NCHAR,
    Description3 NCHAR, IsServices BIT, IsForeigner BIT, AmtRealEstateTax DECIMAL);

CREATE TABLE IrsFormDataW2g (
    Id INTEGER PRIMARY KEY, RecipientId INTEGER, ClientId NCHAR, IsEFile BIT, IsFinished BIT, IsVoid BIT,
    IsCorrected BIT, AmtReportWinnings DECIMAL, DateWon DATE, WagerType NCHAR, AmtFederalTax DECIMAL,
    TransactionName NCHAR, RaceName NCHAR, AmtWagerWinnings DECIMAL, CashierNumber NCHAR, WindowNumber NCHAR,
    FirstId NCHAR, SecondId NCHAR, StateName NCHAR, StateId NCHAR, StateWinnings DECIMAL, StateTaxWithheld DECIMAL,
    LocalWinnings DECIMAL, LocalTaxWithheld DECIMAL, LocalName NCHAR);

-- Placeholders: the CreateView... and CreateTable1094C scripts drop these views and create them anew.
CREATE VIEW viewForm1094CPerRecipientPerFiler AS SELECT * FROM IrsFormData1094C;
CREATE VIEW viewForm1095CPerRecipientPerFiler AS SELECT * FROM IrsFormData1095C;
CREATE VIEW viewForm1099bPerRecipientPerFiler AS SELECT * FROM IrsFormData1099b;
CREATE VIEW viewForm1099cPerRecipientPerFiler AS SELECT * FROM IrsFormData1099c;
CREATE VIEW viewForm1099divPerRecipientPerFiler AS SELECT * FROM IrsFormData1099Div;
CREATE VIEW viewForm1099intPerRecipientPerFiler AS SELECT * FROM IrsFormData1099Int;
CREATE VIEW viewForm1099LtcPerRecipientPerFiler AS SELECT * FROM IrsFormData1099Ltc;
CREATE VIEW viewForm1099miscPerRecipientPerFiler AS SELECT * FROM IrsFormData1099Misc;
CREATE VIEW viewForm1099rPerRecipientPerFiler AS SELECT * FROM IrsFormData1099R;
CREATE VIEW viewForm1099sPerRecipientPerFiler AS SELECT * FROM IrsFormData1099S;
CREATE VIEW viewFormW2gPerRecipientPerFiler AS SELECT * FROM IrsFormDataW2g;
