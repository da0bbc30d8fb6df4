-- Tables and procedures of src/VelneRo.LjthUfjdVouchers.cs: the LJTH_NCVoucher and UFJDVoucher tables.
-- The customer types of LJTH_NCVoucher_CustType are deleted through Proc_FENLEREX_NCVoucher_CustType_Delete.
DELIMITER //

CREATE TABLE LJTH_NCVoucher_CustType (CustTypeID BIGINT AUTO_INCREMENT PRIMARY KEY, CustTypeCode VARCHAR(30), CustTypeName VARCHAR(50), CustTypePID VARCHAR(30));
CREATE PROCEDURE Proc_FENLEREX_NCVoucher_CustType_Delete(CustTypeID BIGINT)
DELETE T FROM LJTH_NCVoucher_CustType T WHERE T.CustTypeID = CustTypeID//
CREATE PROCEDURE Proc_LJTH_NCVoucher_CustType_Insert(CustTypeID VARCHAR(30), CustTypeCode VARCHAR(30), CustTypeName VARCHAR(50), CustTypePID VARCHAR(30))
BEGIN
  IF EXISTS (SELECT 1 FROM LJTH_NCVoucher_CustType T WHERE T.CustTypeID = CustTypeID) THEN
    UPDATE LJTH_NCVoucher_CustType T SET T.CustTypeCode = CustTypeCode, T.CustTypeName = CustTypeName, T.CustTypePID = CustTypePID
    WHERE T.CustTypeID = CustTypeID;
  ELSE
    INSERT INTO LJTH_NCVoucher_CustType (CustTypeCode, CustTypeName, CustTypePID)
    VALUES (CustTypeCode, CustTypeName, CustTypePID);
  END IF;
END//
CREATE PROCEDURE Proc_LJTH_NCVoucher_CustType_Filter(SQLEx VARCHAR(1000))
BEGIN
  SET @q = CONCAT('SELECT * FROM LJTH_NCVoucher_CustType WHERE 1=1 ', SQLEx);
  PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END//

CREATE TABLE LJTH_NCVoucher_Cust (IID BIGINT AUTO_INCREMENT PRIMARY KEY, OrganCode VARCHAR(20), AreaCode VARCHAR(20), AreaName VARCHAR(50), CustCode VARCHAR(20), CustName VARCHAR(50), CustShortName VARCHAR(100), CommID INT, UFCorpID VARCHAR(20), CustTypeID VARCHAR(20), CustID VARCHAR(30));
CREATE PROCEDURE Proc_LJTH_NCVoucher_Cust_Delete(IID BIGINT)
DELETE T FROM LJTH_NCVoucher_Cust T WHERE T.IID = IID//
CREATE PROCEDURE Proc_LJTH_NCVoucher_Cust_Insert(IID BIGINT, OrganCode VARCHAR(20), AreaCode VARCHAR(20), AreaName VARCHAR(50), CustCode VARCHAR(20), CustName VARCHAR(50), CustShortName VARCHAR(100), CommID INT, UFCorpID VARCHAR(20), CustTypeID VARCHAR(20), CustID VARCHAR(30))
BEGIN
  IF EXISTS (SELECT 1 FROM LJTH_NCVoucher_Cust T WHERE T.IID = IID) THEN
    UPDATE LJTH_NCVoucher_Cust T SET T.OrganCode = OrganCode, T.AreaCode = AreaCode, T.AreaName = AreaName, T.CustCode = CustCode, T.CustName = CustName, T.CustShortName = CustShortName, T.CommID = CommID, T.UFCorpID = UFCorpID, T.CustTypeID = CustTypeID, T.CustID = CustID
    WHERE T.IID = IID;
  ELSE
    INSERT INTO LJTH_NCVoucher_Cust (OrganCode, AreaCode, AreaName, CustCode, CustName, CustShortName, CommID, UFCorpID, CustTypeID, CustID)
    VALUES (OrganCode, AreaCode, AreaName, CustCode, CustName, CustShortName, CommID, UFCorpID, CustTypeID, CustID);
  END IF;
END//
CREATE PROCEDURE Proc_LJTH_NCVoucher_Cust_Filter(SQLEx VARCHAR(1000))
BEGIN
  SET @q = CONCAT('SELECT * FROM LJTH_NCVoucher_Cust WHERE 1=1 ', SQLEx);
  PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END//

CREATE TABLE LJTH_NCVoucher_Fitemss (IID BIGINT AUTO_INCREMENT PRIMARY KEY, OrganCode VARCHAR(20), CommID INT, FitemssCode VARCHAR(20), FitemssName VARCHAR(100), FitemCode VARCHAR(20));
CREATE PROCEDURE Proc_LJTH_NCVoucher_Fitemss_Delete(IID BIGINT)
DELETE T FROM LJTH_NCVoucher_Fitemss T WHERE T.IID = IID//
CREATE PROCEDURE Proc_LJTH_NCVoucher_Fitemss_Insert(IID BIGINT, OrganCode VARCHAR(20), FitemCode VARCHAR(20), FitemssCode VARCHAR(20), FitemssName VARCHAR(100), CommID INT)
BEGIN
  IF EXISTS (SELECT 1 FROM LJTH_NCVoucher_Fitemss T WHERE T.IID = IID) THEN
    UPDATE LJTH_NCVoucher_Fitemss T SET T.OrganCode = OrganCode, T.CommID = CommID, T.FitemssCode = FitemssCode, T.FitemssName = FitemssName, T.FitemCode = FitemCode
    WHERE T.IID = IID;
  ELSE
    INSERT INTO LJTH_NCVoucher_Fitemss (OrganCode, CommID, FitemssCode, FitemssName, FitemCode)
    VALUES (OrganCode, CommID, FitemssCode, FitemssName, FitemCode);
  END IF;
END//
CREATE PROCEDURE Proc_LJTH_NCVoucher_Fitemss_Filter(SQLEx VARCHAR(1000))
BEGIN
  SET @q = CONCAT('SELECT * FROM LJTH_NCVoucher_Fitemss WHERE 1=1 ', SQLEx);
  PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END//

CREATE TABLE LJTH_NCVoucher_AccSubj (IID BIGINT AUTO_INCREMENT PRIMARY KEY, OrganCode VARCHAR(20), CommID INT, SubjCode VARCHAR(50), SubjName VARCHAR(50), DispName VARCHAR(200), SubjType VARCHAR(20));
CREATE PROCEDURE Proc_LJTH_NCVoucher_AccSubj_Delete(IID BIGINT)
DELETE T FROM LJTH_NCVoucher_AccSubj T WHERE T.IID = IID//
CREATE PROCEDURE Proc_LJTH_NCVoucher_AccSubj_Insert(IID BIGINT, OrganCode VARCHAR(20), CommID INT, SubjType VARCHAR(20), SubjCode VARCHAR(50), SubjName VARCHAR(50), DispName VARCHAR(200))
BEGIN
  IF EXISTS (SELECT 1 FROM LJTH_NCVoucher_AccSubj T WHERE T.IID = IID) THEN
    UPDATE LJTH_NCVoucher_AccSubj T SET T.OrganCode = OrganCode, T.CommID = CommID, T.SubjCode = SubjCode, T.SubjName = SubjName, T.DispName = DispName, T.SubjType = SubjType
    WHERE T.IID = IID;
  ELSE
    INSERT INTO LJTH_NCVoucher_AccSubj (OrganCode, CommID, SubjCode, SubjName, DispName, SubjType)
    VALUES (OrganCode, CommID, SubjCode, SubjName, DispName, SubjType);
  END IF;
END//
CREATE PROCEDURE Proc_LJTH_NCVoucher_AccSubj_Filter(SQLEx VARCHAR(1000))
BEGIN
  SET @q = CONCAT('SELECT * FROM LJTH_NCVoucher_AccSubj WHERE 1=1 ', SQLEx);
  PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END//

CREATE TABLE LJTH_NCVoucher_SubjectType (SubjectTypeID BIGINT AUTO_INCREMENT PRIMARY KEY, SubjectTypeCode VARCHAR(30), SubjectTypeName VARCHAR(50), SubjectTypePID VARCHAR(30));
CREATE PROCEDURE Proc_LJTH_NCVoucher_SubjectType_Delete(SubjectTypeID BIGINT)
DELETE T FROM LJTH_NCVoucher_SubjectType T WHERE T.SubjectTypeID = SubjectTypeID//
CREATE PROCEDURE Proc_LJTH_NCVoucher_SubjectType_Insert(SubjectTypeID VARCHAR(30), SubjectTypeCode VARCHAR(30), SubjectTypeName VARCHAR(50), SubjectTypePID VARCHAR(30))
BEGIN
  IF EXISTS (SELECT 1 FROM LJTH_NCVoucher_SubjectType T WHERE T.SubjectTypeID = SubjectTypeID) THEN
    UPDATE LJTH_NCVoucher_SubjectType T SET T.SubjectTypeCode = SubjectTypeCode, T.SubjectTypeName = SubjectTypeName, T.SubjectTypePID = SubjectTypePID
    WHERE T.SubjectTypeID = SubjectTypeID;
  ELSE
    INSERT INTO LJTH_NCVoucher_SubjectType (SubjectTypeCode, SubjectTypeName, SubjectTypePID)
    VALUES (SubjectTypeCode, SubjectTypeName, SubjectTypePID);
  END IF;
END//
CREATE PROCEDURE Proc_LJTH_NCVoucher_SubjectType_Filter(SQLEx VARCHAR(1000))
BEGIN
  SET @q = CONCAT('SELECT * FROM LJTH_NCVoucher_SubjectType WHERE 1=1 ', SQLEx);
  PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END//

CREATE TABLE LJTH_NCVoucher_CashFlow (IID BIGINT AUTO_INCREMENT PRIMARY KEY, OrganCode VARCHAR(20), CashFlowCode VARCHAR(20), CashFlowName VARCHAR(100), CashFlowType SMALLINT, CommID INT, CashFlowPID VARCHAR(30), CashFlowID VARCHAR(30));
CREATE PROCEDURE Proc_LJTH_NCVoucher_CashFlow_Delete(IID BIGINT)
DELETE T FROM LJTH_NCVoucher_CashFlow T WHERE T.IID = IID//
CREATE PROCEDURE Proc_LJTH_NCVoucher_CashFlow_Insert(IID BIGINT, OrganCode VARCHAR(20), CashFlowCode VARCHAR(20), CashFlowName VARCHAR(100), CashFlowType SMALLINT, CommID INT, CashFlowPID VARCHAR(30), CashFlowID VARCHAR(30))
BEGIN
  IF EXISTS (SELECT 1 FROM LJTH_NCVoucher_CashFlow T WHERE T.IID = IID) THEN
    UPDATE LJTH_NCVoucher_CashFlow T SET T.OrganCode = OrganCode, T.CashFlowCode = CashFlowCode, T.CashFlowName = CashFlowName, T.CashFlowType = CashFlowType, T.CommID = CommID, T.CashFlowPID = CashFlowPID, T.CashFlowID = CashFlowID
    WHERE T.IID = IID;
  ELSE
    INSERT INTO LJTH_NCVoucher_CashFlow (OrganCode, CashFlowCode, CashFlowName, CashFlowType, CommID, CashFlowPID, CashFlowID)
    VALUES (OrganCode, CashFlowCode, CashFlowName, CashFlowType, CommID, CashFlowPID, CashFlowID);
  END IF;
END//
CREATE PROCEDURE Proc_LJTH_NCVoucher_CashFlow_Filter(SQLEx VARCHAR(1000))
BEGIN
  SET @q = CONCAT('SELECT * FROM LJTH_NCVoucher_CashFlow WHERE 1=1 ', SQLEx);
  PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END//

CREATE TABLE LJTH_NCVoucher_Dsign (IID BIGINT AUTO_INCREMENT PRIMARY KEY, OrganCode VARCHAR(20), DsignSeq VARCHAR(10), DsignName VARCHAR(20), CommID INT);
CREATE PROCEDURE Proc_LJTH_NCVoucher_Dsign_Delete(IID BIGINT)
DELETE T FROM LJTH_NCVoucher_Dsign T WHERE T.IID = IID//
CREATE PROCEDURE Proc_LJTH_NCVoucher_Dsign_Insert(IID BIGINT, OrganCode VARCHAR(20), DsignSeq VARCHAR(10), DsignName VARCHAR(20), CommID INT)
BEGIN
  IF EXISTS (SELECT 1 FROM LJTH_NCVoucher_Dsign T WHERE T.IID = IID) THEN
    UPDATE LJTH_NCVoucher_Dsign T SET T.OrganCode = OrganCode, T.DsignSeq = DsignSeq, T.DsignName = DsignName, T.CommID = CommID
    WHERE T.IID = IID;
  ELSE
    INSERT INTO LJTH_NCVoucher_Dsign (OrganCode, DsignSeq, DsignName, CommID)
    VALUES (OrganCode, DsignSeq, DsignName, CommID);
  END IF;
END//
CREATE PROCEDURE Proc_LJTH_NCVoucher_Dsign_Filter(SQLEx VARCHAR(1000))
BEGIN
  SET @q = CONCAT('SELECT * FROM LJTH_NCVoucher_Dsign WHERE 1=1 ', SQLEx);
  PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END//

CREATE TABLE LJTH_NCVoucher_TradeType (IID BIGINT AUTO_INCREMENT PRIMARY KEY, OrganCode VARCHAR(20), CommID INT, TradeTypeCode VARCHAR(50), TradeTypeName VARCHAR(200), TradeTypeID VARCHAR(50));
CREATE PROCEDURE Proc_LJTH_NCVoucher_TradeType_Delete(IID BIGINT)
DELETE T FROM LJTH_NCVoucher_TradeType T WHERE T.IID = IID//
CREATE PROCEDURE Proc_LJTH_NCVoucher_TradeType_Insert(IID BIGINT, OrganCode VARCHAR(20), CommID INT, TradeTypeCode VARCHAR(50), TradeTypeName VARCHAR(200), TradeTypeID VARCHAR(50))
BEGIN
  IF EXISTS (SELECT 1 FROM LJTH_NCVoucher_TradeType T WHERE T.IID = IID) THEN
    UPDATE LJTH_NCVoucher_TradeType T SET T.OrganCode = OrganCode, T.CommID = CommID, T.TradeTypeCode = TradeTypeCode, T.TradeTypeName = TradeTypeName, T.TradeTypeID = TradeTypeID
    WHERE T.IID = IID;
  ELSE
    INSERT INTO LJTH_NCVoucher_TradeType (OrganCode, CommID, TradeTypeCode, TradeTypeName, TradeTypeID)
    VALUES (OrganCode, CommID, TradeTypeCode, TradeTypeName, TradeTypeID);
  END IF;
END//
CREATE PROCEDURE Proc_LJTH_NCVoucher_TradeType_Filter(SQLEx VARCHAR(1000))
BEGIN
  SET @q = CONCAT('SELECT * FROM LJTH_NCVoucher_TradeType WHERE 1=1 ', SQLEx);
  PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END//

CREATE TABLE LJTH_NCVoucher_AccountSubject (IID BIGINT AUTO_INCREMENT PRIMARY KEY, OrganCode VARCHAR(20), CommID INT, AccountSubjectCode VARCHAR(50), AccountSubjectName VARCHAR(200), AccountSubjectID VARCHAR(50));
CREATE PROCEDURE Proc_LJTH_NCVoucher_AccountSubject_Delete(IID BIGINT)
DELETE T FROM LJTH_NCVoucher_AccountSubject T WHERE T.IID = IID//
CREATE PROCEDURE Proc_LJTH_NCVoucher_AccountSubject_Insert(IID BIGINT, OrganCode VARCHAR(20), CommID INT, AccountSubjectCode VARCHAR(50), AccountSubjectName VARCHAR(200), AccountSubjectID VARCHAR(50))
BEGIN
  IF EXISTS (SELECT 1 FROM LJTH_NCVoucher_AccountSubject T WHERE T.IID = IID) THEN
    UPDATE LJTH_NCVoucher_AccountSubject T SET T.OrganCode = OrganCode, T.CommID = CommID, T.AccountSubjectCode = AccountSubjectCode, T.AccountSubjectName = AccountSubjectName, T.AccountSubjectID = AccountSubjectID
    WHERE T.IID = IID;
  ELSE
    INSERT INTO LJTH_NCVoucher_AccountSubject (OrganCode, CommID, AccountSubjectCode, AccountSubjectName, AccountSubjectID)
    VALUES (OrganCode, CommID, AccountSubjectCode, AccountSubjectName, AccountSubjectID);
  END IF;
END//
CREATE PROCEDURE Proc_LJTH_NCVoucher_AccountSubject_Filter(SQLEx VARCHAR(1000))
BEGIN
  SET @q = CONCAT('SELECT * FROM LJTH_NCVoucher_AccountSubject WHERE 1=1 ', SQLEx);
  PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END//

CREATE TABLE LJTH_NCVoucher_GoodsType (IID BIGINT AUTO_INCREMENT PRIMARY KEY, OrganCode VARCHAR(20), CommID INT, GoodsTypeCode VARCHAR(50), GoodsTypeName VARCHAR(200), GoodsTypeID VARCHAR(50));
CREATE PROCEDURE Proc_LJTH_NCVoucher_GoodsType_Delete(IID BIGINT)
DELETE T FROM LJTH_NCVoucher_GoodsType T WHERE T.IID = IID//
CREATE PROCEDURE Proc_LJTH_NCVoucher_GoodsType_Insert(IID BIGINT, OrganCode VARCHAR(20), CommID INT, GoodsTypeCode VARCHAR(50), GoodsTypeName VARCHAR(200), GoodsTypeID VARCHAR(50))
BEGIN
  IF EXISTS (SELECT 1 FROM LJTH_NCVoucher_GoodsType T WHERE T.IID = IID) THEN
    UPDATE LJTH_NCVoucher_GoodsType T SET T.OrganCode = OrganCode, T.CommID = CommID, T.GoodsTypeCode = GoodsTypeCode, T.GoodsTypeName = GoodsTypeName, T.GoodsTypeID = GoodsTypeID
    WHERE T.IID = IID;
  ELSE
    INSERT INTO LJTH_NCVoucher_GoodsType (OrganCode, CommID, GoodsTypeCode, GoodsTypeName, GoodsTypeID)
    VALUES (OrganCode, CommID, GoodsTypeCode, GoodsTypeName, GoodsTypeID);
  END IF;
END//
CREATE PROCEDURE Proc_LJTH_NCVoucher_GoodsType_Filter(SQLEx VARCHAR(1000))
BEGIN
  SET @q = CONCAT('SELECT * FROM LJTH_NCVoucher_GoodsType WHERE 1=1 ', SQLEx);
  PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END//

CREATE TABLE LJTH_NCVoucher_CurrType (IID BIGINT AUTO_INCREMENT PRIMARY KEY, OrganCode VARCHAR(20), CommID INT, CurrTypeCode VARCHAR(50), CurrTypeName VARCHAR(200), CurrTypeID VARCHAR(50));
CREATE PROCEDURE Proc_LJTH_NCVoucher_CurrType_Delete(IID BIGINT)
DELETE T FROM LJTH_NCVoucher_CurrType T WHERE T.IID = IID//
CREATE PROCEDURE Proc_LJTH_NCVoucher_CurrType_Insert(IID BIGINT, OrganCode VARCHAR(20), CommID INT, CurrTypeCode VARCHAR(50), CurrTypeName VARCHAR(200), CurrTypeID VARCHAR(50))
BEGIN
  IF EXISTS (SELECT 1 FROM LJTH_NCVoucher_CurrType T WHERE T.IID = IID) THEN
    UPDATE LJTH_NCVoucher_CurrType T SET T.OrganCode = OrganCode, T.CommID = CommID, T.CurrTypeCode = CurrTypeCode, T.CurrTypeName = CurrTypeName, T.CurrTypeID = CurrTypeID
    WHERE T.IID = IID;
  ELSE
    INSERT INTO LJTH_NCVoucher_CurrType (OrganCode, CommID, CurrTypeCode, CurrTypeName, CurrTypeID)
    VALUES (OrganCode, CommID, CurrTypeCode, CurrTypeName, CurrTypeID);
  END IF;
END//
CREATE PROCEDURE Proc_LJTH_NCVoucher_CurrType_Filter(SQLEx VARCHAR(1000))
BEGIN
  SET @q = CONCAT('SELECT * FROM LJTH_NCVoucher_CurrType WHERE 1=1 ', SQLEx);
  PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END//

CREATE TABLE UFJDVoucher_Account (IID BIGINT AUTO_INCREMENT PRIMARY KEY, OrganCode VARCHAR(20), CommID INT, CompanyCode VARCHAR(50), CompanyName VARCHAR(200), UFCorpID VARCHAR(50), TaxNo VARCHAR(50), TaxBody VARCHAR(50));
CREATE PROCEDURE Proc_UFJDVoucher_Account_Delete(IID BIGINT)
DELETE T FROM UFJDVoucher_Account T WHERE T.IID = IID//
CREATE PROCEDURE Proc_UFJDVoucher_Account_Insert(IID BIGINT, OrganCode VARCHAR(20), CommID INT, CompanyCode VARCHAR(50), CompanyName VARCHAR(200), UFCorpID VARCHAR(50), TaxNo VARCHAR(50), TaxBody VARCHAR(50))
BEGIN
  IF EXISTS (SELECT 1 FROM UFJDVoucher_Account T WHERE T.IID = IID) THEN
    UPDATE UFJDVoucher_Account T SET T.OrganCode = OrganCode, T.CommID = CommID, T.CompanyCode = CompanyCode, T.CompanyName = CompanyName, T.UFCorpID = UFCorpID, T.TaxNo = TaxNo, T.TaxBody = TaxBody
    WHERE T.IID = IID;
  ELSE
    INSERT INTO UFJDVoucher_Account (OrganCode, CommID, CompanyCode, CompanyName, UFCorpID, TaxNo, TaxBody)
    VALUES (OrganCode, CommID, CompanyCode, CompanyName, UFCorpID, TaxNo, TaxBody);
  END IF;
END//
CREATE PROCEDURE Proc_UFJDVoucher_Account_Filter(SQLEx VARCHAR(1000))
BEGIN
  SET @q = CONCAT('SELECT * FROM UFJDVoucher_Account WHERE 1=1 ', SQLEx);
  PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END//

CREATE TABLE UFJDVoucher_Dept (IID BIGINT AUTO_INCREMENT PRIMARY KEY, OrganCode VARCHAR(20), CommID INT, DepCode VARCHAR(20), DepName VARCHAR(30));
CREATE PROCEDURE Proc_UFJDVoucher_Dept_Delete(IID BIGINT)
DELETE T FROM UFJDVoucher_Dept T WHERE T.IID = IID//
CREATE PROCEDURE Proc_UFJDVoucher_Dept_Insert(IID BIGINT, OrganCode VARCHAR(20), DepCode VARCHAR(20), DepName VARCHAR(30), CommID INT)
BEGIN
  IF EXISTS (SELECT 1 FROM UFJDVoucher_Dept T WHERE T.IID = IID) THEN
    UPDATE UFJDVoucher_Dept T SET T.OrganCode = OrganCode, T.CommID = CommID, T.DepCode = DepCode, T.DepName = DepName
    WHERE T.IID = IID;
  ELSE
    INSERT INTO UFJDVoucher_Dept (OrganCode, CommID, DepCode, DepName)
    VALUES (OrganCode, CommID, DepCode, DepName);
  END IF;
END//
CREATE PROCEDURE Proc_UFJDVoucher_Dept_Filter(SQLEx VARCHAR(1000))
BEGIN
  SET @q = CONCAT('SELECT * FROM UFJDVoucher_Dept WHERE 1=1 ', SQLEx);
  PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END//

CREATE TABLE UFJDVoucher_Corp (IID BIGINT AUTO_INCREMENT PRIMARY KEY, OrganCode VARCHAR(20), CommID INT, UFCorpCode VARCHAR(30), UFCorpName VARCHAR(50));
CREATE PROCEDURE Proc_UFJDVoucher_Corp_Delete(IID BIGINT)
DELETE T FROM UFJDVoucher_Corp T WHERE T.IID = IID//
CREATE PROCEDURE Proc_UFJDVoucher_Corp_Insert(IID BIGINT, OrganCode VARCHAR(20), CommID INT, UFCorpCode VARCHAR(30), UFCorpName VARCHAR(50))
BEGIN
  IF EXISTS (SELECT 1 FROM UFJDVoucher_Corp T WHERE T.IID = IID) THEN
    UPDATE UFJDVoucher_Corp T SET T.OrganCode = OrganCode, T.CommID = CommID, T.UFCorpCode = UFCorpCode, T.UFCorpName = UFCorpName
    WHERE T.IID = IID;
  ELSE
    INSERT INTO UFJDVoucher_Corp (OrganCode, CommID, UFCorpCode, UFCorpName)
    VALUES (OrganCode, CommID, UFCorpCode, UFCorpName);
  END IF;
END//
CREATE PROCEDURE Proc_UFJDVoucher_Corp_Filter(SQLEx VARCHAR(1000))
BEGIN
  SET @q = CONCAT('SELECT * FROM UFJDVoucher_Corp WHERE 1=1 ', SQLEx);
  PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END//

CREATE TABLE UFJDVoucher_Cust (IID BIGINT AUTO_INCREMENT PRIMARY KEY, OrganCode VARCHAR(20), CommID INT, CustCode VARCHAR(50), CustName VARCHAR(200), CustID VARCHAR(50));
CREATE PROCEDURE Proc_UFJDVoucher_Cust_Delete(IID BIGINT)
DELETE T FROM UFJDVoucher_Cust T WHERE T.IID = IID//
CREATE PROCEDURE Proc_UFJDVoucher_Cust_Insert(IID BIGINT, OrganCode VARCHAR(20), CommID INT, CustCode VARCHAR(50), CustName VARCHAR(200), CustID VARCHAR(50))
BEGIN
  IF EXISTS (SELECT 1 FROM UFJDVoucher_Cust T WHERE T.IID = IID) THEN
    UPDATE UFJDVoucher_Cust T SET T.OrganCode = OrganCode, T.CommID = CommID, T.CustCode = CustCode, T.CustName = CustName, T.CustID = CustID
    WHERE T.IID = IID;
  ELSE
    INSERT INTO UFJDVoucher_Cust (OrganCode, CommID, CustCode, CustName, CustID)
    VALUES (OrganCode, CommID, CustCode, CustName, CustID);
  END IF;
END//
CREATE PROCEDURE Proc_UFJDVoucher_Cust_Filter(SQLEx VARCHAR(1000))
BEGIN
  SET @q = CONCAT('SELECT * FROM UFJDVoucher_Cust WHERE 1=1 ', SQLEx);
  PREPARE s FROM @q; EXECUTE s; DEALLOCATE PREPARE s;
END//

CREATE TABLE UFJDVoucher_CustType (IID BIGINT AUTO_INCREMENT PRIMARY KEY, OrganCode VARCHAR(20), CommID INT, CustTypeCode VARCHAR(50), CustTypeName VARCHAR(200), CustTypeID VARCHAR(50));
CREATE PROCEDURE Proc_UFJDVoucher_CustType_Delete(IID BIGINT)
DELETE T FROM UFJDVoucher_CustType T WHERE T.IID = IID//
CREATE PROCEDURE Proc_UFJDVoucher_CustType_Insert(IID BIGINT, OrganCode VARCHAR(20), CommID INT, CustTypeCode VARCHAR(50), CustTypeName VARCHAR(200), CustTypeID VARCHAR(50))
BEGIN
  IF EXISTS (SELECT 1 FROM UFJDVoucher_CustType T WHERE T.IID = IID) THEN
    UPDATE UFJDVoucher_CustType T SET T.OrganCode = OrganCode, T.CommID = CommID, T.CustTypeCode = CustTypeCode, T.CustTypeName = CustTypeName, T.CustTypeID = CustTypeID
    WHERE T.IID = IID;
  ELSE
    INSERT INTO UFJDVoucher_CustType (OrganCode, CommID, CustTypeCode, CustTypeName, CustTypeID)
    VALUES (OrganCode, CommID, CustTypeCode, CustTypeName, CustTypeID);
  END IF;
END//

DELIMITER ;
