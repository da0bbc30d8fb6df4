-- Tables and procedures of src/VelneRo.FenlerexPushes.cs: its mapping tables and the voucher pushes.
DELIMITER //

CREATE TABLE FENLEREX_NCVoucher_ConfigAccountItem (ConfigID BIGINT AUTO_INCREMENT PRIMARY KEY, OrganCode VARCHAR(20), CommID INT, CorpCostID BIGINT, CostItemCode VARCHAR(50), AccountItemMID VARCHAR(50), ActuallyProjectMID VARCHAR(50));
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_ConfigAccountItem_Delete(ConfigID BIGINT)
DELETE T FROM FENLEREX_NCVoucher_ConfigAccountItem T WHERE T.ConfigID = ConfigID//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_ConfigAccountItem_Insert(OrganCode VARCHAR(20), CommID INT, CorpCostID BIGINT, CostItemCode VARCHAR(50), AccountItemMID VARCHAR(50), ActuallyProjectMID VARCHAR(50))
BEGIN
  IF EXISTS (SELECT 1 FROM FENLEREX_NCVoucher_ConfigAccountItem T WHERE T.OrganCode = OrganCode AND T.CommID = CommID AND T.CorpCostID = CorpCostID) THEN
    UPDATE FENLEREX_NCVoucher_ConfigAccountItem T SET T.OrganCode = OrganCode, T.CommID = CommID, T.CorpCostID = CorpCostID, T.CostItemCode = CostItemCode, T.AccountItemMID = AccountItemMID, T.ActuallyProjectMID = ActuallyProjectMID
    WHERE T.OrganCode = OrganCode AND T.CommID = CommID AND T.CorpCostID = CorpCostID;
  ELSE
    INSERT INTO FENLEREX_NCVoucher_ConfigAccountItem (OrganCode, CommID, CorpCostID, CostItemCode, AccountItemMID, ActuallyProjectMID)
    VALUES (OrganCode, CommID, CorpCostID, CostItemCode, AccountItemMID, ActuallyProjectMID);
  END IF;
END//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_ConfigAccountItem_Filter(SQLEx VARCHAR(1000))
BEGIN
  SET @q = CONCAT('SELECT * FROM FENLEREX_NCVoucher_ConfigAccountItem WHERE 1=1 ', SQLEx);
  PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END//

CREATE TABLE FENLEREX_NCVoucher_ProjectItem (IID BIGINT AUTO_INCREMENT PRIMARY KEY, OrganCode VARCHAR(20), CommID INT, ProjectItemCode VARCHAR(50), ProjectItemName VARCHAR(200), ProjectItemID VARCHAR(50));
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_ProjectItem_Delete(IID BIGINT)
DELETE T FROM FENLEREX_NCVoucher_ProjectItem T WHERE T.IID = IID//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_ProjectItem_Insert(IID BIGINT, OrganCode VARCHAR(20), CommID INT, ProjectItemCode VARCHAR(50), ProjectItemName VARCHAR(200), ProjectItemID VARCHAR(50))
BEGIN
  IF EXISTS (SELECT 1 FROM FENLEREX_NCVoucher_ProjectItem T WHERE T.IID = IID) THEN
    UPDATE FENLEREX_NCVoucher_ProjectItem T SET T.OrganCode = OrganCode, T.CommID = CommID, T.ProjectItemCode = ProjectItemCode, T.ProjectItemName = ProjectItemName, T.ProjectItemID = ProjectItemID
    WHERE T.IID = IID;
  ELSE
    INSERT INTO FENLEREX_NCVoucher_ProjectItem (OrganCode, CommID, ProjectItemCode, ProjectItemName, ProjectItemID)
    VALUES (OrganCode, CommID, ProjectItemCode, ProjectItemName, ProjectItemID);
  END IF;
END//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_ProjectItem_Filter(SQLEx VARCHAR(1000))
BEGIN
  SET @q = CONCAT('SELECT * FROM FENLEREX_NCVoucher_ProjectItem WHERE 1=1 ', SQLEx);
  PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END//

CREATE TABLE FENLEREX_NCVoucher_ActuallyBody (IID BIGINT AUTO_INCREMENT PRIMARY KEY, OrganCode VARCHAR(20), CommID INT, ActuallyBodyCode VARCHAR(50), ActuallyBodyName VARCHAR(200), ActuallyBodyMID VARCHAR(50));
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_ActuallyBody_Delete(IID BIGINT)
DELETE T FROM FENLEREX_NCVoucher_ActuallyBody T WHERE T.IID = IID//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_ActuallyBody_Insert(IID BIGINT, OrganCode VARCHAR(20), CommID INT, ActuallyBodyCode VARCHAR(50), ActuallyBodyName VARCHAR(200), ActuallyBodyMID VARCHAR(50))
BEGIN
  IF EXISTS (SELECT 1 FROM FENLEREX_NCVoucher_ActuallyBody T WHERE T.IID = IID) THEN
    UPDATE FENLEREX_NCVoucher_ActuallyBody T SET T.OrganCode = OrganCode, T.CommID = CommID, T.ActuallyBodyCode = ActuallyBodyCode, T.ActuallyBodyName = ActuallyBodyName, T.ActuallyBodyMID = ActuallyBodyMID
    WHERE T.IID = IID;
  ELSE
    INSERT INTO FENLEREX_NCVoucher_ActuallyBody (OrganCode, CommID, ActuallyBodyCode, ActuallyBodyName, ActuallyBodyMID)
    VALUES (OrganCode, CommID, ActuallyBodyCode, ActuallyBodyName, ActuallyBodyMID);
  END IF;
END//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_ActuallyBody_Filter(SQLEx VARCHAR(1000))
BEGIN
  SET @q = CONCAT('SELECT * FROM FENLEREX_NCVoucher_ActuallyBody WHERE 1=1 ', SQLEx);
  PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END//

CREATE TABLE FENLEREX_NCVoucher_Auxiliary (IID BIGINT AUTO_INCREMENT PRIMARY KEY, OrganCode VARCHAR(20), CommID INT, Auxiliary1Code VARCHAR(20), Auxiliary1Name VARCHAR(100), Auxiliary2Code VARCHAR(20), Auxiliary2Name VARCHAR(100), Auxiliary3Code VARCHAR(20), Auxiliary3Name VARCHAR(100), Auxiliary4Code VARCHAR(20), Auxiliary4Name VARCHAR(100), Auxiliary5Code VARCHAR(20), Auxiliary5Name VARCHAR(100), AuxCustName VARCHAR(100), AuxRoomName VARCHAR(100), AuxPeriodName VARCHAR(100), AuxYearName VARCHAR(100), AuxTaxName VARCHAR(100), AuxCostTypeName VARCHAR(100), AuxCostType3Name VARCHAR(100), AuxBuildName VARCHAR(100));
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_Auxiliary_Delete(IID BIGINT)
DELETE T FROM FENLEREX_NCVoucher_Auxiliary T WHERE T.IID = IID//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_Auxiliary_Insert(IID BIGINT, OrganCode VARCHAR(20), Auxiliary1Code VARCHAR(20), Auxiliary1Name VARCHAR(100), Auxiliary2Code VARCHAR(20), Auxiliary2Name VARCHAR(100), Auxiliary3Code VARCHAR(20), Auxiliary3Name VARCHAR(100), Auxiliary4Code VARCHAR(20), Auxiliary4Name VARCHAR(100), Auxiliary5Code VARCHAR(20), Auxiliary5Name VARCHAR(100), AuxCustName VARCHAR(100), AuxRoomName VARCHAR(100), AuxPeriodName VARCHAR(100), CommID INT, AuxYearName VARCHAR(100), AuxTaxName VARCHAR(100), AuxCostTypeName VARCHAR(100), AuxCostType3Name VARCHAR(100), AuxBuildName VARCHAR(100))
BEGIN
  IF EXISTS (SELECT 1 FROM FENLEREX_NCVoucher_Auxiliary T WHERE T.IID = IID) THEN
    UPDATE FENLEREX_NCVoucher_Auxiliary T SET T.OrganCode = OrganCode, T.CommID = CommID, T.Auxiliary1Code = Auxiliary1Code, T.Auxiliary1Name = Auxiliary1Name, T.Auxiliary2Code = Auxiliary2Code, T.Auxiliary2Name = Auxiliary2Name, T.Auxiliary3Code = Auxiliary3Code, T.Auxiliary3Name = Auxiliary3Name, T.Auxiliary4Code = Auxiliary4Code, T.Auxiliary4Name = Auxiliary4Name, T.Auxiliary5Code = Auxiliary5Code, T.Auxiliary5Name = Auxiliary5Name, T.AuxCustName = AuxCustName, T.AuxRoomName = AuxRoomName, T.AuxPeriodName = AuxPeriodName, T.AuxYearName = AuxYearName, T.AuxTaxName = AuxTaxName, T.AuxCostTypeName = AuxCostTypeName, T.AuxCostType3Name = AuxCostType3Name, T.AuxBuildName = AuxBuildName
    WHERE T.IID = IID;
  ELSE
    INSERT INTO FENLEREX_NCVoucher_Auxiliary (OrganCode, CommID, Auxiliary1Code, Auxiliary1Name, Auxiliary2Code, Auxiliary2Name, Auxiliary3Code, Auxiliary3Name, Auxiliary4Code, Auxiliary4Name, Auxiliary5Code, Auxiliary5Name, AuxCustName, AuxRoomName, AuxPeriodName, AuxYearName, AuxTaxName, AuxCostTypeName, AuxCostType3Name, AuxBuildName)
    VALUES (OrganCode, CommID, Auxiliary1Code, Auxiliary1Name, Auxiliary2Code, Auxiliary2Name, Auxiliary3Code, Auxiliary3Name, Auxiliary4Code, Auxiliary4Name, Auxiliary5Code, Auxiliary5Name, AuxCustName, AuxRoomName, AuxPeriodName, AuxYearName, AuxTaxName, AuxCostTypeName, AuxCostType3Name, AuxBuildName);
  END IF;
END//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_Auxiliary_Filter(SQLEx VARCHAR(1000))
BEGIN
  SET @q = CONCAT('SELECT * FROM FENLEREX_NCVoucher_Auxiliary WHERE 1=1 ', SQLEx);
  PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END//

CREATE TABLE FENLEREX_NCVoucher_Corp (IID BIGINT AUTO_INCREMENT PRIMARY KEY, OrganCode VARCHAR(20), CommID INT, UFCorpID VARCHAR(20), UFCorpCode VARCHAR(30), UFCorpName VARCHAR(50), UFCorpPID VARCHAR(20));
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_Corp_Delete(IID BIGINT)
DELETE T FROM FENLEREX_NCVoucher_Corp T WHERE T.IID = IID//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_Corp_Insert(IID BIGINT, OrganCode VARCHAR(20), CommID INT, UFCorpID VARCHAR(20), UFCorpCode VARCHAR(30), UFCorpName VARCHAR(50), UFCorpPID VARCHAR(20))
BEGIN
  IF EXISTS (SELECT 1 FROM FENLEREX_NCVoucher_Corp T WHERE T.IID = IID) THEN
    UPDATE FENLEREX_NCVoucher_Corp T SET T.OrganCode = OrganCode, T.CommID = CommID, T.UFCorpID = UFCorpID, T.UFCorpCode = UFCorpCode, T.UFCorpName = UFCorpName, T.UFCorpPID = UFCorpPID
    WHERE T.IID = IID;
  ELSE
    INSERT INTO FENLEREX_NCVoucher_Corp (OrganCode, CommID, UFCorpID, UFCorpCode, UFCorpName, UFCorpPID)
    VALUES (OrganCode, CommID, UFCorpID, UFCorpCode, UFCorpName, UFCorpPID);
  END IF;
END//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_Corp_Filter(SQLEx VARCHAR(1000))
BEGIN
  SET @q = CONCAT('SELECT * FROM FENLEREX_NCVoucher_Corp WHERE 1=1 ', SQLEx);
  PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END//

CREATE TABLE FENLEREX_NCVoucher_Dept (IID BIGINT AUTO_INCREMENT PRIMARY KEY, OrganCode VARCHAR(20), CommID INT, DepCode VARCHAR(20), DepName VARCHAR(30));
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_Dept_Delete(IID BIGINT)
DELETE T FROM FENLEREX_NCVoucher_Dept T WHERE T.IID = IID//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_Dept_Insert(IID BIGINT, OrganCode VARCHAR(20), DepCode VARCHAR(20), DepName VARCHAR(30), CommID INT)
BEGIN
  IF EXISTS (SELECT 1 FROM FENLEREX_NCVoucher_Dept T WHERE T.IID = IID) THEN
    UPDATE FENLEREX_NCVoucher_Dept T SET T.OrganCode = OrganCode, T.CommID = CommID, T.DepCode = DepCode, T.DepName = DepName
    WHERE T.IID = IID;
  ELSE
    INSERT INTO FENLEREX_NCVoucher_Dept (OrganCode, CommID, DepCode, DepName)
    VALUES (OrganCode, CommID, DepCode, DepName);
  END IF;
END//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_Dept_Filter(SQLEx VARCHAR(1000))
BEGIN
  SET @q = CONCAT('SELECT * FROM FENLEREX_NCVoucher_Dept WHERE 1=1 ', SQLEx);
  PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END//

CREATE TABLE FENLEREX_NCVoucher_Account (IID BIGINT AUTO_INCREMENT PRIMARY KEY, OrganCode VARCHAR(20), CommID INT, CompanyCode VARCHAR(20), CompanyName VARCHAR(30), UFCorpID VARCHAR(20));
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_Account_Delete(IID BIGINT)
DELETE T FROM FENLEREX_NCVoucher_Account T WHERE T.IID = IID//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_Account_Insert(IID BIGINT, OrganCode VARCHAR(20), CompanyCode VARCHAR(20), CompanyName VARCHAR(30), CommID INT, UFCorpID VARCHAR(20))
BEGIN
  IF EXISTS (SELECT 1 FROM FENLEREX_NCVoucher_Account T WHERE T.IID = IID) THEN
    UPDATE FENLEREX_NCVoucher_Account T SET T.OrganCode = OrganCode, T.CommID = CommID, T.CompanyCode = CompanyCode, T.CompanyName = CompanyName, T.UFCorpID = UFCorpID
    WHERE T.IID = IID;
  ELSE
    INSERT INTO FENLEREX_NCVoucher_Account (OrganCode, CommID, CompanyCode, CompanyName, UFCorpID)
    VALUES (OrganCode, CommID, CompanyCode, CompanyName, UFCorpID);
  END IF;
END//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_Account_Filter(SQLEx VARCHAR(1000))
BEGIN
  SET @q = CONCAT('SELECT * FROM FENLEREX_NCVoucher_Account WHERE 1=1 ', SQLEx);
  PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END//

-- One table of pushes: PushSetType 0 for charges (PushHead), 1 for refunds (PushRefHead).
CREATE TABLE FENLEREX_NCVoucher_PushHead (PushID BIGINT AUTO_INCREMENT PRIMARY KEY, PushSetType SMALLINT, OrganCode VARCHAR(20), CommID INT, PushUserCode VARCHAR(20), PushDate DATETIME, BeginDate DATETIME, EndDate DATETIME, CostIDs VARCHAR(4000), PushMemo VARCHAR(200), PushType SMALLINT, BatchCode VARCHAR(50), BillDate DATETIME, IsAudit SMALLINT, AuditUserCode VARCHAR(20));

-- Updates the push of that kind with the same OrganCode, CommID, BeginDate and EndDate, else adds one.
CREATE PROCEDURE FENLEREX_NCVoucher_PushHead_Save(PushSetType SMALLINT, OrganCode VARCHAR(20), CommID INT, PushUserCode VARCHAR(20), BeginDate DATETIME, EndDate DATETIME, CostIDs VARCHAR(4000), PushMemo VARCHAR(200), PushType SMALLINT, OUT PushID BIGINT)
BEGIN
  SET PushID = (SELECT MAX(T.PushID) FROM FENLEREX_NCVoucher_PushHead T WHERE T.PushSetType = PushSetType AND T.OrganCode = OrganCode AND T.CommID = CommID AND T.BeginDate = BeginDate AND T.EndDate = EndDate);
  IF PushID IS NULL THEN
    INSERT INTO FENLEREX_NCVoucher_PushHead (PushSetType, OrganCode, CommID, BeginDate, EndDate, IsAudit) VALUES (PushSetType, OrganCode, CommID, BeginDate, EndDate, 0);
    SET PushID = LAST_INSERT_ID();
  END IF;
  UPDATE FENLEREX_NCVoucher_PushHead T SET T.PushUserCode = PushUserCode, T.CostIDs = CostIDs, T.PushMemo = PushMemo, T.PushType = PushType, T.PushDate = NOW() WHERE T.PushID = PushID;
END//
-- The same, and the push is given a new BatchCode.
CREATE PROCEDURE FENLEREX_NCVoucher_PushHead_SaveBatch(PushSetType SMALLINT, OrganCode VARCHAR(20), CommID INT, PushUserCode VARCHAR(20), BeginDate DATETIME, EndDate DATETIME, CostIDs VARCHAR(4000), PushMemo VARCHAR(200), OUT BatchCode VARCHAR(50))
BEGIN
  DECLARE ID BIGINT;
  CALL FENLEREX_NCVoucher_PushHead_Save(PushSetType, OrganCode, CommID, PushUserCode, BeginDate, EndDate, CostIDs, PushMemo, 0, ID);
  SET BatchCode = REPLACE(UUID(), '-', '');
  UPDATE FENLEREX_NCVoucher_PushHead T SET T.BatchCode = BatchCode WHERE T.PushID = ID;
END//
-- The pushes of that kind whose BeginDate to EndDate overlaps the range given.
CREATE PROCEDURE FENLEREX_NCVoucher_PushHead_Check(PushSetType SMALLINT, OrganCode VARCHAR(20), CommID INT, BeginDate DATETIME, EndDate DATETIME)
SELECT * FROM FENLEREX_NCVoucher_PushHead T WHERE T.PushSetType = PushSetType AND T.OrganCode = OrganCode AND T.CommID = CommID AND T.BeginDate <= EndDate AND T.EndDate >= BeginDate//

CREATE PROCEDURE Proc_FENLEREX_NCVoucher_PushHead_Filter(SQLEx VARCHAR(1000))
BEGIN
  SET @q = CONCAT('SELECT * FROM FENLEREX_NCVoucher_PushHead WHERE PushSetType = 0 AND 1=1 ', SQLEx);
  PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_PushHead_CheckPushDate(OrganCode VARCHAR(20), CommID INT, BeginDate DATETIME, EndDate DATETIME)
CALL FENLEREX_NCVoucher_PushHead_Check(0, OrganCode, CommID, BeginDate, EndDate)//
-- The periods not pushed yet: each gap between successive pushes, and the days after the latest up to today.
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_PushHead_SearchNoPeriod(OrganCode VARCHAR(20), CommID INT, PushSetType SMALLINT)
SELECT P.EndDate + INTERVAL 1 DAY AS BeginDate, P.NextBegin - INTERVAL 1 DAY AS EndDate
FROM (SELECT T.EndDate, LEAD(T.BeginDate) OVER (ORDER BY T.BeginDate) AS NextBegin FROM FENLEREX_NCVoucher_PushHead T
      WHERE T.PushSetType = PushSetType AND T.OrganCode = OrganCode AND T.CommID = CommID) P
WHERE P.NextBegin > P.EndDate + INTERVAL 1 DAY
UNION ALL
SELECT MAX(T.EndDate) + INTERVAL 1 DAY, CURDATE() FROM FENLEREX_NCVoucher_PushHead T
WHERE T.PushSetType = PushSetType AND T.OrganCode = OrganCode AND T.CommID = CommID
HAVING MAX(T.EndDate) + INTERVAL 1 DAY <= CURDATE()//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_PushHead_LastPushDate(OrganCode VARCHAR(20), CommID INT, PushSetType SMALLINT)
SELECT MAX(T.EndDate) AS EndDate FROM FENLEREX_NCVoucher_PushHead T WHERE T.PushSetType = PushSetType AND T.OrganCode = OrganCode AND T.CommID = CommID//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_PushHead_InsUpdateCharge(OrganCode VARCHAR(20), CommID INT, PushUserCode VARCHAR(20), BeginDate DATETIME, EndDate DATETIME, CostIDs VARCHAR(4000), PushMemo VARCHAR(200), PushType SMALLINT, OUT PushID BIGINT)
CALL FENLEREX_NCVoucher_PushHead_Save(0, OrganCode, CommID, PushUserCode, BeginDate, EndDate, CostIDs, PushMemo, PushType, PushID)//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_PushHead_InsUpdateBatchCharge(OrganCode VARCHAR(20), CommID INT, PushUserCode VARCHAR(20), BeginDate DATETIME, EndDate DATETIME, CostIDs VARCHAR(4000), PushMemo VARCHAR(200), OUT BatchCode VARCHAR(50))
CALL FENLEREX_NCVoucher_PushHead_SaveBatch(0, OrganCode, CommID, PushUserCode, BeginDate, EndDate, CostIDs, PushMemo, BatchCode)//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_PushHead_Refer(PushID BIGINT, BillDate DATETIME, PushMemo VARCHAR(200))
UPDATE FENLEREX_NCVoucher_PushHead T SET T.BillDate = BillDate, T.PushMemo = PushMemo WHERE T.PushID = PushID//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_PushHead_ReferBatch(BatchCode VARCHAR(50), BillDate DATETIME, PushMemo VARCHAR(200))
UPDATE FENLEREX_NCVoucher_PushHead T SET T.BillDate = BillDate, T.PushMemo = PushMemo WHERE T.PushSetType = 0 AND T.BatchCode = BatchCode//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_PushHead_Audit(PushID BIGINT, PushMemo VARCHAR(200), AuditUserCode VARCHAR(20), IsOk SMALLINT)
UPDATE FENLEREX_NCVoucher_PushHead T SET T.IsAudit = IsOk, T.AuditUserCode = AuditUserCode, T.PushMemo = PushMemo WHERE T.PushID = PushID//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_PushHead_Delete(PushID BIGINT)
DELETE T FROM FENLEREX_NCVoucher_PushHead T WHERE T.PushID = PushID//

CREATE PROCEDURE Proc_FENLEREX_NCVoucher_PushRefHead_Filter(SQLEx VARCHAR(1000))
BEGIN
  SET @q = CONCAT('SELECT * FROM FENLEREX_NCVoucher_PushHead WHERE PushSetType = 1 AND 1=1 ', SQLEx);
  PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_PushRefHead_CheckPushDate(OrganCode VARCHAR(20), CommID INT, BeginDate DATETIME, EndDate DATETIME)
CALL FENLEREX_NCVoucher_PushHead_Check(1, OrganCode, CommID, BeginDate, EndDate)//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_PushRefHead_InsUpdateRefund(OrganCode VARCHAR(20), CommID INT, PushUserCode VARCHAR(20), BeginDate DATETIME, EndDate DATETIME, CostIDs VARCHAR(4000), PushMemo VARCHAR(200), PushType SMALLINT, OUT PushID BIGINT)
CALL FENLEREX_NCVoucher_PushHead_Save(1, OrganCode, CommID, PushUserCode, BeginDate, EndDate, CostIDs, PushMemo, PushType, PushID)//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_PushRefHead_InsUpdateBatchRefund(OrganCode VARCHAR(20), CommID INT, PushUserCode VARCHAR(20), BeginDate DATETIME, EndDate DATETIME, CostIDs VARCHAR(4000), PushMemo VARCHAR(200), OUT BatchCode VARCHAR(50))
CALL FENLEREX_NCVoucher_PushHead_SaveBatch(1, OrganCode, CommID, PushUserCode, BeginDate, EndDate, CostIDs, PushMemo, BatchCode)//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_PushRefHead_ReferBatch(BatchCode VARCHAR(50), PushMemo VARCHAR(200))
UPDATE FENLEREX_NCVoucher_PushHead T SET T.PushMemo = PushMemo WHERE T.PushSetType = 1 AND T.BatchCode = BatchCode//
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_PushRefHead_Delete(PushID BIGINT)
DELETE T FROM FENLEREX_NCVoucher_PushHead T WHERE T.PushID = PushID//

DELIMITER ;
