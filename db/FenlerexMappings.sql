-- Tables and procedures of src/VelneRo.FenlerexMappings.cs. MariaDB stands in for the product's SQL Server database.
-- Parameters are named without "@": where one has a column's name, the column is qualified (T.IID).
DELIMITER //

CREATE TABLE FENLEREX_NCVoucher_ConfigChargeMode (ConfigID BIGINT AUTO_INCREMENT PRIMARY KEY, OrganCode VARCHAR(20), CommID INT, ChargeMode VARCHAR(50), ChargeModeID VARCHAR(50), BusiClassID VARCHAR(50), AccountSubjectID VARCHAR(50), TaxRate DECIMAL(18,4), TaxAccountSubjectID VARCHAR(50), BankAccountID VARCHAR(50), CashAccountID VARCHAR(50), Direction VARCHAR(10), Period VARCHAR(10), CorpCostID BIGINT);
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_ConfigChargeMode_Delete(ConfigID BIGINT)
DELETE T FROM FENLEREX_NCVoucher_ConfigChargeMode T WHERE T.ConfigID = ConfigID//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_ConfigChargeMode_Insert(OrganCode VARCHAR(20), CommID INT, ChargeMode VARCHAR(50), ChargeModeID VARCHAR(50), BusiClassID VARCHAR(50), AccountSubjectID VARCHAR(50), TaxRate DECIMAL(18,4), TaxAccountSubjectID VARCHAR(50), BankAccountID VARCHAR(50), CashAccountID VARCHAR(50), Direction VARCHAR(10), Period VARCHAR(10), CorpCostID BIGINT)
BEGIN
  IF EXISTS (SELECT 1 FROM FENLEREX_NCVoucher_ConfigChargeMode T WHERE T.OrganCode = OrganCode AND T.CommID = CommID AND T.ChargeMode = ChargeMode AND T.CorpCostID = CorpCostID) THEN
    UPDATE FENLEREX_NCVoucher_ConfigChargeMode T SET T.OrganCode = OrganCode, T.CommID = CommID, T.ChargeMode = ChargeMode, T.ChargeModeID = ChargeModeID, T.BusiClassID = BusiClassID, T.AccountSubjectID = AccountSubjectID, T.TaxRate = TaxRate, T.TaxAccountSubjectID = TaxAccountSubjectID, T.BankAccountID = BankAccountID, T.CashAccountID = CashAccountID, T.Direction = Direction, T.Period = Period, T.CorpCostID = CorpCostID
    WHERE T.OrganCode = OrganCode AND T.CommID = CommID AND T.ChargeMode = ChargeMode AND T.CorpCostID = CorpCostID;
  ELSE
    INSERT INTO FENLEREX_NCVoucher_ConfigChargeMode (OrganCode, CommID, ChargeMode, ChargeModeID, BusiClassID, AccountSubjectID, TaxRate, TaxAccountSubjectID, BankAccountID, CashAccountID, Direction, Period, CorpCostID)
    VALUES (OrganCode, CommID, ChargeMode, ChargeModeID, BusiClassID, AccountSubjectID, TaxRate, TaxAccountSubjectID, BankAccountID, CashAccountID, Direction, Period, CorpCostID);
  END IF;
END//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_ConfigChargeMode_Filter(SQLEx VARCHAR(1000))
BEGIN
  SET @q = CONCAT('SELECT * FROM FENLEREX_NCVoucher_ConfigChargeMode WHERE 1=1 ', SQLEx);
  PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_ConfigChargeMode_InitFilter(CommID INT)
SELECT * FROM FENLEREX_NCVoucher_ConfigChargeMode T WHERE T.CommID = CommID//

CREATE TABLE FENLEREX_NCVoucher_ConfigCustFiles (ConfigID BIGINT AUTO_INCREMENT PRIMARY KEY, OrganCode VARCHAR(20), CommID INT, CustID BIGINT, CustFilesID VARCHAR(50));
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_ConfigCustFiles_Delete(ConfigID BIGINT)
DELETE T FROM FENLEREX_NCVoucher_ConfigCustFiles T WHERE T.ConfigID = ConfigID//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_ConfigCustFiles_Insert(OrganCode VARCHAR(20), CommID INT, CustID BIGINT, CustFilesID VARCHAR(50))
BEGIN
  IF EXISTS (SELECT 1 FROM FENLEREX_NCVoucher_ConfigCustFiles T WHERE T.OrganCode = OrganCode AND T.CommID = CommID AND T.CustID = CustID) THEN
    UPDATE FENLEREX_NCVoucher_ConfigCustFiles T SET T.OrganCode = OrganCode, T.CommID = CommID, T.CustID = CustID, T.CustFilesID = CustFilesID
    WHERE T.OrganCode = OrganCode AND T.CommID = CommID AND T.CustID = CustID;
  ELSE
    INSERT INTO FENLEREX_NCVoucher_ConfigCustFiles (OrganCode, CommID, CustID, CustFilesID)
    VALUES (OrganCode, CommID, CustID, CustFilesID);
  END IF;
END//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_ConfigCustFiles_Filter(SQLEx VARCHAR(1000))
BEGIN
  SET @q = CONCAT('SELECT * FROM FENLEREX_NCVoucher_ConfigCustFiles WHERE 1=1 ', SQLEx);
  PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END//

CREATE TABLE FENLEREX_NCVoucher_BusiClass (IID BIGINT AUTO_INCREMENT PRIMARY KEY, OrganCode VARCHAR(20), CommID INT, BusiClassCode VARCHAR(50), BusiClassName VARCHAR(200), BusiClassID VARCHAR(50), BusiClassInnerCode VARCHAR(50));
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_BusiClass_Delete(IID BIGINT)
DELETE T FROM FENLEREX_NCVoucher_BusiClass T WHERE T.IID = IID//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_BusiClass_Insert(IID BIGINT, OrganCode VARCHAR(20), CommID INT, BusiClassCode VARCHAR(50), BusiClassName VARCHAR(200), BusiClassID VARCHAR(50), BusiClassInnerCode VARCHAR(50))
BEGIN
  IF EXISTS (SELECT 1 FROM FENLEREX_NCVoucher_BusiClass T WHERE T.IID = IID) THEN
    UPDATE FENLEREX_NCVoucher_BusiClass T SET T.OrganCode = OrganCode, T.CommID = CommID, T.BusiClassCode = BusiClassCode, T.BusiClassName = BusiClassName, T.BusiClassID = BusiClassID, T.BusiClassInnerCode = BusiClassInnerCode
    WHERE T.IID = IID;
  ELSE
    INSERT INTO FENLEREX_NCVoucher_BusiClass (OrganCode, CommID, BusiClassCode, BusiClassName, BusiClassID, BusiClassInnerCode)
    VALUES (OrganCode, CommID, BusiClassCode, BusiClassName, BusiClassID, BusiClassInnerCode);
  END IF;
END//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_BusiClass_Filter(SQLEx VARCHAR(1000))
BEGIN
  SET @q = CONCAT('SELECT * FROM FENLEREX_NCVoucher_BusiClass WHERE 1=1 ', SQLEx);
  PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END//

CREATE TABLE FENLEREX_NCVoucher_BankAccount (IID BIGINT AUTO_INCREMENT PRIMARY KEY, OrganCode VARCHAR(20), CommID INT, BankAccountID VARCHAR(50), BankAccountCode VARCHAR(50), BankAccountName VARCHAR(100), BankAccountPID VARCHAR(50), BankDoc VARCHAR(50), BankType VARCHAR(50));
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_BankAccount_Delete(IID BIGINT)
DELETE T FROM FENLEREX_NCVoucher_BankAccount T WHERE T.IID = IID//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_BankAccount_Insert(IID BIGINT, OrganCode VARCHAR(20), CommID INT, BankAccountID VARCHAR(50), BankAccountCode VARCHAR(50), BankAccountName VARCHAR(100), BankAccountPID VARCHAR(50), BankDoc VARCHAR(50), BankType VARCHAR(50))
BEGIN
  IF EXISTS (SELECT 1 FROM FENLEREX_NCVoucher_BankAccount T WHERE T.IID = IID) THEN
    UPDATE FENLEREX_NCVoucher_BankAccount T SET T.OrganCode = OrganCode, T.CommID = CommID, T.BankAccountID = BankAccountID, T.BankAccountCode = BankAccountCode, T.BankAccountName = BankAccountName, T.BankAccountPID = BankAccountPID, T.BankDoc = BankDoc, T.BankType = BankType
    WHERE T.IID = IID;
  ELSE
    INSERT INTO FENLEREX_NCVoucher_BankAccount (OrganCode, CommID, BankAccountID, BankAccountCode, BankAccountName, BankAccountPID, BankDoc, BankType)
    VALUES (OrganCode, CommID, BankAccountID, BankAccountCode, BankAccountName, BankAccountPID, BankDoc, BankType);
  END IF;
END//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_BankAccount_Filter(SQLEx VARCHAR(1000))
BEGIN
  SET @q = CONCAT('SELECT * FROM FENLEREX_NCVoucher_BankAccount WHERE 1=1 ', SQLEx);
  PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END//

CREATE TABLE FENLEREX_NCVoucher_CashAccount (IID BIGINT AUTO_INCREMENT PRIMARY KEY, OrganCode VARCHAR(20), CommID INT, CashAccountCode VARCHAR(50), CashAccountName VARCHAR(200), CashAccountID VARCHAR(50));
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_CashAccount_Delete(IID BIGINT)
DELETE T FROM FENLEREX_NCVoucher_CashAccount T WHERE T.IID = IID//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_CashAccount_Insert(IID BIGINT, OrganCode VARCHAR(20), CommID INT, CashAccountCode VARCHAR(50), CashAccountName VARCHAR(200), CashAccountID VARCHAR(50))
BEGIN
  IF EXISTS (SELECT 1 FROM FENLEREX_NCVoucher_CashAccount T WHERE T.IID = IID) THEN
    UPDATE FENLEREX_NCVoucher_CashAccount T SET T.OrganCode = OrganCode, T.CommID = CommID, T.CashAccountCode = CashAccountCode, T.CashAccountName = CashAccountName, T.CashAccountID = CashAccountID
    WHERE T.IID = IID;
  ELSE
    INSERT INTO FENLEREX_NCVoucher_CashAccount (OrganCode, CommID, CashAccountCode, CashAccountName, CashAccountID)
    VALUES (OrganCode, CommID, CashAccountCode, CashAccountName, CashAccountID);
  END IF;
END//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_CashAccount_Filter(SQLEx VARCHAR(1000))
BEGIN
  SET @q = CONCAT('SELECT * FROM FENLEREX_NCVoucher_CashAccount WHERE 1=1 ', SQLEx);
  PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END//

CREATE TABLE FENLEREX_NCVoucher_Project (IID BIGINT AUTO_INCREMENT PRIMARY KEY, OrganCode VARCHAR(20), CommID INT, ProjectCode VARCHAR(50), ProjectName VARCHAR(200), ProjectID VARCHAR(50));
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_Project_Delete(IID BIGINT)
DELETE T FROM FENLEREX_NCVoucher_Project T WHERE T.IID = IID//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_Project_Insert(IID BIGINT, OrganCode VARCHAR(20), CommID INT, ProjectCode VARCHAR(50), ProjectName VARCHAR(200), ProjectID VARCHAR(50))
BEGIN
  IF EXISTS (SELECT 1 FROM FENLEREX_NCVoucher_Project T WHERE T.IID = IID) THEN
    UPDATE FENLEREX_NCVoucher_Project T SET T.OrganCode = OrganCode, T.CommID = CommID, T.ProjectCode = ProjectCode, T.ProjectName = ProjectName, T.ProjectID = ProjectID
    WHERE T.IID = IID;
  ELSE
    INSERT INTO FENLEREX_NCVoucher_Project (OrganCode, CommID, ProjectCode, ProjectName, ProjectID)
    VALUES (OrganCode, CommID, ProjectCode, ProjectName, ProjectID);
  END IF;
END//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_Project_Filter(SQLEx VARCHAR(1000))
BEGIN
  SET @q = CONCAT('SELECT * FROM FENLEREX_NCVoucher_Project WHERE 1=1 ', SQLEx);
  PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END//

CREATE TABLE FENLEREX_NCVoucher_CustFiles (IID BIGINT AUTO_INCREMENT PRIMARY KEY, OrganCode VARCHAR(20), CommID INT, CustFilesCode VARCHAR(50), CustFilesName VARCHAR(200), CustFilesID VARCHAR(50));
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_CustFiles_Delete(IID BIGINT)
DELETE T FROM FENLEREX_NCVoucher_CustFiles T WHERE T.IID = IID//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_CustFiles_Insert(IID BIGINT, OrganCode VARCHAR(20), CommID INT, CustFilesCode VARCHAR(50), CustFilesName VARCHAR(200), CustFilesID VARCHAR(50))
BEGIN
  IF EXISTS (SELECT 1 FROM FENLEREX_NCVoucher_CustFiles T WHERE T.IID = IID) THEN
    UPDATE FENLEREX_NCVoucher_CustFiles T SET T.OrganCode = OrganCode, T.CommID = CommID, T.CustFilesCode = CustFilesCode, T.CustFilesName = CustFilesName, T.CustFilesID = CustFilesID
    WHERE T.IID = IID;
  ELSE
    INSERT INTO FENLEREX_NCVoucher_CustFiles (OrganCode, CommID, CustFilesCode, CustFilesName, CustFilesID)
    VALUES (OrganCode, CommID, CustFilesCode, CustFilesName, CustFilesID);
  END IF;
END//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_CustFiles_Filter(SQLEx VARCHAR(1000))
BEGIN
  SET @q = CONCAT('SELECT * FROM FENLEREX_NCVoucher_CustFiles WHERE 1=1 ', SQLEx);
  PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END//

CREATE TABLE FENLEREX_NCVoucher_ConfigOrganization (ConfigID BIGINT AUTO_INCREMENT PRIMARY KEY, OrganCode VARCHAR(20), CommID INT, Organization VARCHAR(50), OrganizationID VARCHAR(50), CustFilesID VARCHAR(50), ProjectID VARCHAR(50));
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_ConfigOrganization_Delete(ConfigID BIGINT)
DELETE T FROM FENLEREX_NCVoucher_ConfigOrganization T WHERE T.ConfigID = ConfigID//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_ConfigOrganization_Insert(OrganCode VARCHAR(20), CommID INT, Organization VARCHAR(50), OrganizationID VARCHAR(50), CustFilesID VARCHAR(50), ProjectID VARCHAR(50))
BEGIN
  IF EXISTS (SELECT 1 FROM FENLEREX_NCVoucher_ConfigOrganization T WHERE T.OrganCode = OrganCode AND T.CommID = CommID) THEN
    UPDATE FENLEREX_NCVoucher_ConfigOrganization T SET T.OrganCode = OrganCode, T.CommID = CommID, T.Organization = Organization, T.OrganizationID = OrganizationID, T.CustFilesID = CustFilesID, T.ProjectID = ProjectID
    WHERE T.OrganCode = OrganCode AND T.CommID = CommID;
  ELSE
    INSERT INTO FENLEREX_NCVoucher_ConfigOrganization (OrganCode, CommID, Organization, OrganizationID, CustFilesID, ProjectID)
    VALUES (OrganCode, CommID, Organization, OrganizationID, CustFilesID, ProjectID);
  END IF;
END//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_ConfigOrganization_Filter(SQLEx VARCHAR(1000))
BEGIN
  SET @q = CONCAT('SELECT * FROM FENLEREX_NCVoucher_ConfigOrganization WHERE 1=1 ', SQLEx);
  PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_ConfigOrganization_InitFilter(OrganCode VARCHAR(20), CommID INT)
SELECT * FROM FENLEREX_NCVoucher_ConfigOrganization T WHERE T.OrganCode = OrganCode AND T.CommID = CommID//

CREATE TABLE FENLEREX_NCVoucher_AccountBody (IID BIGINT AUTO_INCREMENT PRIMARY KEY, OrganCode VARCHAR(20), CommID INT, AccountBodyMID VARCHAR(50), AccountBodyName VARCHAR(200));
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_AccountBody_Delete(IID BIGINT)
DELETE T FROM FENLEREX_NCVoucher_AccountBody T WHERE T.IID = IID//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_AccountBody_Insert(IID BIGINT, OrganCode VARCHAR(20), CommID INT, AccountBodyMID VARCHAR(50), AccountBodyName VARCHAR(200))
BEGIN
  IF EXISTS (SELECT 1 FROM FENLEREX_NCVoucher_AccountBody T WHERE T.IID = IID) THEN
    UPDATE FENLEREX_NCVoucher_AccountBody T SET T.OrganCode = OrganCode, T.CommID = CommID, T.AccountBodyMID = AccountBodyMID, T.AccountBodyName = AccountBodyName
    WHERE T.IID = IID;
  ELSE
    INSERT INTO FENLEREX_NCVoucher_AccountBody (OrganCode, CommID, AccountBodyMID, AccountBodyName)
    VALUES (OrganCode, CommID, AccountBodyMID, AccountBodyName);
  END IF;
END//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_AccountBody_Filter(SQLEx VARCHAR(1000))
BEGIN
  SET @q = CONCAT('SELECT * FROM FENLEREX_NCVoucher_AccountBody WHERE 1=1 ', SQLEx);
  PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END//

CREATE TABLE FENLEREX_NCVoucher_ConfigChargeModeRefund (ConfigID BIGINT AUTO_INCREMENT PRIMARY KEY, OrganCode VARCHAR(20), CommID INT, ChargeMode VARCHAR(50), ChargeModeID VARCHAR(50));
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_ConfigChargeModeRefund_Delete(ConfigID BIGINT)
DELETE T FROM FENLEREX_NCVoucher_ConfigChargeModeRefund T WHERE T.ConfigID = ConfigID//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_ConfigChargeModeRefund_Insert(OrganCode VARCHAR(20), CommID INT, ChargeMode VARCHAR(50), ChargeModeID VARCHAR(50))
BEGIN
  IF EXISTS (SELECT 1 FROM FENLEREX_NCVoucher_ConfigChargeModeRefund T WHERE T.OrganCode = OrganCode AND T.CommID = CommID AND T.ChargeMode = ChargeMode) THEN
    UPDATE FENLEREX_NCVoucher_ConfigChargeModeRefund T SET T.OrganCode = OrganCode, T.CommID = CommID, T.ChargeMode = ChargeMode, T.ChargeModeID = ChargeModeID
    WHERE T.OrganCode = OrganCode AND T.CommID = CommID AND T.ChargeMode = ChargeMode;
  ELSE
    INSERT INTO FENLEREX_NCVoucher_ConfigChargeModeRefund (OrganCode, CommID, ChargeMode, ChargeModeID)
    VALUES (OrganCode, CommID, ChargeMode, ChargeModeID);
  END IF;
END//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_ConfigChargeModeRefund_Filter(SQLEx VARCHAR(1000))
BEGIN
  SET @q = CONCAT('SELECT * FROM FENLEREX_NCVoucher_ConfigChargeModeRefund WHERE 1=1 ', SQLEx);
  PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END//

CREATE TABLE FENLEREX_NCVoucher_Receiver (IID BIGINT AUTO_INCREMENT PRIMARY KEY, OrganCode VARCHAR(20), CommID INT, ReceiverMID VARCHAR(50), ReceiverName VARCHAR(200), ReceiverType VARCHAR(50), ReceiverBank VARCHAR(50), ReceiverCard VARCHAR(50));
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_Receiver_Delete(IID BIGINT)
DELETE T FROM FENLEREX_NCVoucher_Receiver T WHERE T.IID = IID//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_Receiver_Insert(IID BIGINT, OrganCode VARCHAR(20), CommID INT, ReceiverMID VARCHAR(50), ReceiverName VARCHAR(200), ReceiverType VARCHAR(50), ReceiverBank VARCHAR(50), ReceiverCard VARCHAR(50))
BEGIN
  IF EXISTS (SELECT 1 FROM FENLEREX_NCVoucher_Receiver T WHERE T.IID = IID) THEN
    UPDATE FENLEREX_NCVoucher_Receiver T SET T.OrganCode = OrganCode, T.CommID = CommID, T.ReceiverMID = ReceiverMID, T.ReceiverName = ReceiverName, T.ReceiverType = ReceiverType, T.ReceiverBank = ReceiverBank, T.ReceiverCard = ReceiverCard
    WHERE T.IID = IID;
  ELSE
    INSERT INTO FENLEREX_NCVoucher_Receiver (OrganCode, CommID, ReceiverMID, ReceiverName, ReceiverType, ReceiverBank, ReceiverCard)
    VALUES (OrganCode, CommID, ReceiverMID, ReceiverName, ReceiverType, ReceiverBank, ReceiverCard);
  END IF;
END//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_Receiver_Filter(SQLEx VARCHAR(1000))
BEGIN
  SET @q = CONCAT('SELECT * FROM FENLEREX_NCVoucher_Receiver WHERE 1=1 ', SQLEx);
  PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END//

CREATE TABLE FENLEREX_NCVoucher_Payer (IID BIGINT AUTO_INCREMENT PRIMARY KEY, OrganCode VARCHAR(20), CommID INT, PayerMID VARCHAR(50), PayerName VARCHAR(200), PayerType VARCHAR(50), PayerBank VARCHAR(50), PayerCard VARCHAR(50));
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_Payer_Delete(IID BIGINT)
DELETE T FROM FENLEREX_NCVoucher_Payer T WHERE T.IID = IID//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_Payer_Insert(IID BIGINT, OrganCode VARCHAR(20), CommID INT, PayerMID VARCHAR(50), PayerName VARCHAR(200), PayerType VARCHAR(50), PayerBank VARCHAR(50), PayerCard VARCHAR(50))
BEGIN
  IF EXISTS (SELECT 1 FROM FENLEREX_NCVoucher_Payer T WHERE T.IID = IID) THEN
    UPDATE FENLEREX_NCVoucher_Payer T SET T.OrganCode = OrganCode, T.CommID = CommID, T.PayerMID = PayerMID, T.PayerName = PayerName, T.PayerType = PayerType, T.PayerBank = PayerBank, T.PayerCard = PayerCard
    WHERE T.IID = IID;
  ELSE
    INSERT INTO FENLEREX_NCVoucher_Payer (OrganCode, CommID, PayerMID, PayerName, PayerType, PayerBank, PayerCard)
    VALUES (OrganCode, CommID, PayerMID, PayerName, PayerType, PayerBank, PayerCard);
  END IF;
END//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_Payer_Filter(SQLEx VARCHAR(1000))
BEGIN
  SET @q = CONCAT('SELECT * FROM FENLEREX_NCVoucher_Payer WHERE 1=1 ', SQLEx);
  PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END//

CREATE TABLE FENLEREX_NCVoucher_AccountItem (IID BIGINT AUTO_INCREMENT PRIMARY KEY, OrganCode VARCHAR(20), CommID INT, AccountItemMID VARCHAR(50), AccountItemName VARCHAR(200));
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_AccountItem_Delete(IID BIGINT)
DELETE T FROM FENLEREX_NCVoucher_AccountItem T WHERE T.IID = IID//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_AccountItem_Insert(IID BIGINT, OrganCode VARCHAR(20), CommID INT, AccountItemMID VARCHAR(50), AccountItemName VARCHAR(200))
BEGIN
  IF EXISTS (SELECT 1 FROM FENLEREX_NCVoucher_AccountItem T WHERE T.IID = IID) THEN
    UPDATE FENLEREX_NCVoucher_AccountItem T SET T.OrganCode = OrganCode, T.CommID = CommID, T.AccountItemMID = AccountItemMID, T.AccountItemName = AccountItemName
    WHERE T.IID = IID;
  ELSE
    INSERT INTO FENLEREX_NCVoucher_AccountItem (OrganCode, CommID, AccountItemMID, AccountItemName)
    VALUES (OrganCode, CommID, AccountItemMID, AccountItemName);
  END IF;
END//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_AccountItem_Filter(SQLEx VARCHAR(1000))
BEGIN
  SET @q = CONCAT('SELECT * FROM FENLEREX_NCVoucher_AccountItem WHERE 1=1 ', SQLEx);
  PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END//

CREATE TABLE FENLEREX_NCVoucher_ConfigOrganRefund (ConfigID BIGINT AUTO_INCREMENT PRIMARY KEY, OrganCode VARCHAR(20), CommID INT, Organization VARCHAR(50), AccountBodyMID VARCHAR(50), ActuallyBodyMID VARCHAR(50), PayerMID VARCHAR(50), ProjectItemID VARCHAR(50));
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_ConfigOrganRefund_Delete(ConfigID BIGINT)
DELETE T FROM FENLEREX_NCVoucher_ConfigOrganRefund T WHERE T.ConfigID = ConfigID//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_ConfigOrganRefund_Insert(OrganCode VARCHAR(20), CommID INT, Organization VARCHAR(50), AccountBodyMID VARCHAR(50), ActuallyBodyMID VARCHAR(50), PayerMID VARCHAR(50), ProjectItemID VARCHAR(50))
BEGIN
  IF EXISTS (SELECT 1 FROM FENLEREX_NCVoucher_ConfigOrganRefund T WHERE T.OrganCode = OrganCode AND T.CommID = CommID) THEN
    UPDATE FENLEREX_NCVoucher_ConfigOrganRefund T SET T.OrganCode = OrganCode, T.CommID = CommID, T.Organization = Organization, T.AccountBodyMID = AccountBodyMID, T.ActuallyBodyMID = ActuallyBodyMID, T.PayerMID = PayerMID, T.ProjectItemID = ProjectItemID
    WHERE T.OrganCode = OrganCode AND T.CommID = CommID;
  ELSE
    INSERT INTO FENLEREX_NCVoucher_ConfigOrganRefund (OrganCode, CommID, Organization, AccountBodyMID, ActuallyBodyMID, PayerMID, ProjectItemID)
    VALUES (OrganCode, CommID, Organization, AccountBodyMID, ActuallyBodyMID, PayerMID, ProjectItemID);
  END IF;
END//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_ConfigOrganRefund_Filter(SQLEx VARCHAR(1000))
BEGIN
  SET @q = CONCAT('SELECT * FROM FENLEREX_NCVoucher_ConfigOrganRefund WHERE 1=1 ', SQLEx);
  PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END//

DELIMITER ;
