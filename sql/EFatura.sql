-- MelmeTec e-invoice connector: the database as PostgreSQL 15, standing in for the ERP's SQL Server
-- database. The ERP tables the program reads, its own tables, one function per stored procedure SP_*
-- (called by name with named arguments; every parameter has a default) and the rows a fresh database needs.
-- Load: psql -v ON_ERROR_STOP=1 -d DB -f sql/EFatura.sql
-- Flags are smallint (the code's SQL sets them with = 1); the reports return them as boolean.
\set N 'numeric NOT NULL DEFAULT 0'

-- T-SQL ISNULL, used by the program's SQL text
CREATE FUNCTION isnull(anyelement, anyelement) RETURNS anyelement LANGUAGE sql IMMUTABLE AS 'SELECT coalesce($1, $2)';

-- ERP tables
CREATE TABLE TBL_HAREKET_TIP (ID integer PRIMARY KEY, ACIKLAMA varchar(100) NOT NULL);
CREATE TABLE TBL_DEPO_MAIN (ID serial PRIMARY KEY, DEPOKODU varchar(20) NOT NULL, ISMERKEZ smallint NOT NULL DEFAULT 0);
CREATE TABLE TBL_MASRAF_MERKEZI (ID serial PRIMARY KEY, ACIKLAMA varchar(100) NOT NULL);
CREATE TABLE TBL_CARI_MAIN (ID serial PRIMARY KEY, CARIKODU varchar(20) NOT NULL, CARIADI varchar(200) NOT NULL, GRUPADI varchar(20),
  ADI varchar(50), SOYADI varchar(50), VERGIDAIRESI varchar(50), VERGINO varchar(20), ADRES varchar(200), IL varchar(50), ILCE varchar(50),
  POSTAKODU varchar(10), TELEFON varchar(50), FAX varchar(50), EMAIL varchar(200), WEBADRESI varchar(100));
CREATE TABLE TBL_FATURA_MAIN (ID serial PRIMARY KEY, HAREKETTIPID integer NOT NULL, BELGEKODU varchar(20) NOT NULL, BELGETARIHI timestamp NOT NULL,
  FATURATIPI varchar(20) NOT NULL DEFAULT 'SATIS', CARIID integer, DEPOID integer, MASRAFMERKEZIID integer, ACIKLAMA varchar(500),
  ARATOPLAM :N, ISKONTOORANI :N, ISKONTOTUTAR :N, ISKONTODUSULMUSTUTAR :N, ISKONTODUSULMUSKDVLITUTAR :N, ARTTIRIMTUTARI :N,
  YUVARLAMATUTARI :N, TOPLAMTUTAR :N, TEVKIFATORANI :N, KDVTEVKIFATI :N, TEVKIFATKODU varchar(10), TEVKIFATACIKLAMA varchar(200),
  OTVORANI :N, OTVTUTARI :N, OTVKODU varchar(10), OTVACIKLAMA varchar(200), FATURAALTISKONTOTUTAR :N, FATURAALTISKONTOUYGTUTAR :N);
CREATE TABLE TBL_FATURA_DETAY (ID serial PRIMARY KEY, BELGEID integer NOT NULL, STOKKODU varchar(50), STOKADI varchar(200),
  BIRIM varchar(10) NOT NULL DEFAULT 'NIU', MIKTAR :N, FIYAT :N, KDVMIKTARI :N, KDVTUTARI :N, KDVMATRAHI :N,
  ISKONTOTUTAR1 :N, ISKONTOUYGTUTAR1 :N, ISKONTOORANI1 :N, ISKONTOTUTAR2 :N, ISKONTOUYGTUTAR2 :N, ISKONTOORANI2 :N,
  ISKONTOTUTAR3 :N, ISKONTOUYGTUTAR3 :N, ISKONTOORANI3 :N, ISKONTOTUTAR4 :N, ISKONTOUYGTUTAR4 :N, ISKONTOORANI4 :N,
  ISKONTOTUTAR5 :N, ISKONTOUYGTUTAR5 :N, ISKONTOORANI5 :N, ISKONTOTUTAR6 :N, ISKONTOUYGTUTAR6 :N, ISKONTOORANI6 :N,
  TUTARISKONTOSU :N, ISKONTOUYGTUTAR7 :N, TEVKIFATORANI :N, TEVKIFATTUTARI :N, OTVORANI :N, OTVTUTARI :N);
CREATE INDEX ON TBL_FATURA_DETAY (BELGEID);
CREATE TABLE TBL_IRSALIYE_MAIN (ID serial PRIMARY KEY, HAREKETTIPID integer, BELGEKODU varchar(20), BELGETARIHI timestamp NOT NULL);
CREATE TABLE TBL_EIRSALIYE_SEND (ID serial PRIMARY KEY, BELGEID integer, HAREKETTIPID integer, EIRSALIYEID varchar(20));
CREATE TABLE TBL_SIPARIS_MAIN (ID serial PRIMARY KEY, BELGEKODU varchar(20), BELGETARIHI timestamp NOT NULL);
-- TIP: IF delivery note -> invoice, SI order -> delivery note, SF order -> invoice, AI purchase invoice -> its purchase return
CREATE TABLE TBL_DONUSUM_MAIN (ID serial PRIMARY KEY, KAYNAKID integer NOT NULL, HEDEFID integer NOT NULL, TIP varchar(2) NOT NULL);
CREATE TABLE TBL_MUHASEBE_MAIN (ID serial PRIMARY KEY, BELGEID integer NOT NULL, HAREKETTIPID integer NOT NULL, BELGEKODU varchar(20),
  BELGETARIHI timestamp, CARIID integer, TUTAR numeric, ISEFATURA smallint NOT NULL DEFAULT 1,
  KAYITZAMANI timestamp NOT NULL DEFAULT localtimestamp, KULLANICI varchar(100), UNIQUE (BELGEID, HAREKETTIPID));
CREATE TABLE TBL_USER_MAIN (ID serial PRIMARY KEY, USERCODE varchar(20) NOT NULL UNIQUE, USERNAME varchar(100), PASSWORD varchar(50) NOT NULL);

-- The program's tables
CREATE TABLE TBL_CARI_EFATURA_STATUS (ID serial PRIMARY KEY, IDENTIFIER varchar(50) NOT NULL, ALIAS varchar(1000), TITLE varchar(1000),
  TYPE varchar(10), CREATEDATE timestamp, ISTICARI smallint NOT NULL DEFAULT 0, AKTIF smallint NOT NULL DEFAULT 0);
CREATE INDEX ON TBL_CARI_EFATURA_STATUS (IDENTIFIER);
CREATE TABLE TBL_EFATURA_SEND (ID serial PRIMARY KEY, BELGEID integer, HAREKETTIPID integer NOT NULL, BELGEKODU varchar(50),
  TICARISEKLI varchar(50), BELGETARIHI timestamp, TUTAR numeric NOT NULL DEFAULT 0, CARIADI varchar(200), VKN varchar(50), DEPOKODU varchar(20),
  EFATURACUSTINVID varchar(1000), EFATURAID varchar(1000), EFATURAENVUUID varchar(1000), EFATURAUUID varchar(1000), SENDERGB varchar(1000),
  TARGETPK varchar(1000), EARSIV smallint NOT NULL DEFAULT 0, CARIEMAIL varchar(1000), MANUALESLESTIRME smallint NOT NULL DEFAULT 0,
  STATUSCODE varchar(1000), STATUSDESCRIPTION varchar(1000), STATUSDATE timestamp,
  GONDERIMZAMANI timestamp NOT NULL DEFAULT localtimestamp, GONDERENKULLANICI varchar(100));
CREATE INDEX ON TBL_EFATURA_SEND (BELGEID, HAREKETTIPID);
-- last GIB invoice number used per series and year
CREATE TABLE TBL_EFATURA_SERI (SERI varchar, YIL integer, NO integer NOT NULL, PRIMARY KEY (SERI, YIL));
CREATE TABLE TBL_EFATURA_RECEIVE_MAIN (ID serial PRIMARY KEY, FATURATIPI varchar(50), BELGEKODU varchar(100), BELGETARIHI timestamp,
  REFERANSKODU varchar(100), UUID varchar(200), TICARISEKLI varchar(50), ACIKLAMA varchar(2000), CARIADI varchar(200), VERGIDAIRESI varchar(50),
  VERGINO varchar(50), POSTAKODU varchar(50), BINANO varchar(50), IL varchar(50), ILCE varchar(50), CADDEMAH varchar(200), EPOSTA varchar(200),
  FAX varchar(50), TELEFON varchar(50), GBIDENTIFIER varchar(1000), WEBADRESI varchar(100), ISKONTOACIKLAMA varchar(200), ARATOPLAM numeric,
  ISKONTODUSULMUSTUTAR numeric, ISKONTODUSULMUSKDVLITUTAR numeric, ISKONTOTUTAR numeric, ARTTIRIMTUTARI numeric, YUVARLAMATUTARI numeric,
  TOPLAMTUTAR numeric, STATUSCODE varchar(1000), STATUSDESCRIPTION varchar(1000), STATUSDATE timestamp, FATURASIRANO integer,
  PKIDENTIFIER varchar(1000), ISPRINT smallint NOT NULL DEFAULT 0, BELGEID integer, HAREKETTIPID integer);
CREATE TABLE TBL_EFATURA_RECEIVE_DETAY (ID serial PRIMARY KEY, BELGEID integer NOT NULL, STOKKODU varchar(200), STOKADI varchar(200),
  BIRIMI varchar(100), MIKTARI numeric, FIYATI numeric, ISKONTOACIKLAMA varchar(200), ISKONTOORANI numeric, ISKONTOTUTARI numeric,
  KDVMIKTARI numeric, KDVTUTARI numeric, KDVMATRAHI numeric);

INSERT INTO TBL_HAREKET_TIP VALUES (2, 'Satış Faturası'), (3, 'Alış İade Faturası'), (33, 'Fiyat Farkı Faturası'), (34, 'Gider Dekontu'),
  (35, 'Hizmet Faturası'), (36, 'POS Faturası'), (90, 'Kur Farkı Borç Dekontu'), (91, 'Masraf(Cari) İadesi'), (100, 'Diğer Faturalar');

-- Report rows (result sets take these column lists)
CREATE VIEW V_CARI_EFATURA AS
SELECT C.ID, C.CARIKODU, C.CARIADI, C.GRUPADI, C.VERGINO, S.IDENTIFIER IS NOT NULL AS ISEFATURA,
  (CASE WHEN S.IDENTIFIER IS NULL THEN '' WHEN S.ISTICARI <> 0 THEN 'TİCARİ' ELSE 'TEMEL' END)::varchar AS TICARITEMEL
FROM TBL_CARI_MAIN C LEFT JOIN LATERAL (SELECT S.IDENTIFIER, S.ISTICARI FROM TBL_CARI_EFATURA_STATUS S
  WHERE S.IDENTIFIER = replace(C.VERGINO, ' ', '') ORDER BY S.AKTIF DESC, S.ID LIMIT 1) S ON true;

-- documents not sent yet, with customer, depot and the customer's (active) mailbox
CREATE VIEW V_EFATURA_BELGE AS
SELECT F.ID AS BELGEID, F.HAREKETTIPID, H.ACIKLAMA AS HAREKETTIPI, F.BELGEKODU, F.BELGETARIHI, F.FATURATIPI, C.CARIKODU, C.CARIADI, C.ADI,
  C.SOYADI, C.VERGINO, C.VERGIDAIRESI, C.ADRES, C.IL, C.ILCE, C.POSTAKODU, C.TELEFON, C.FAX, C.EMAIL, C.WEBADRESI, F.ACIKLAMA, D.DEPOKODU,
  F.ARATOPLAM, F.ISKONTOORANI, F.ISKONTOTUTAR, F.ISKONTODUSULMUSTUTAR, F.ISKONTODUSULMUSKDVLITUTAR, F.ARTTIRIMTUTARI, F.YUVARLAMATUTARI,
  F.TOPLAMTUTAR, F.TEVKIFATORANI, F.KDVTEVKIFATI, F.TEVKIFATKODU, F.TEVKIFATACIKLAMA, F.OTVORANI, F.OTVTUTARI, F.OTVKODU, F.OTVACIKLAMA,
  F.FATURAALTISKONTOTUTAR, F.FATURAALTISKONTOUYGTUTAR, F.CARIID, F.DEPOID, F.MASRAFMERKEZIID,
  replace(coalesce(C.VERGINO, ''), ' ', '')::varchar AS VKN, S.IDENTIFIER, S.ALIAS, S.TITLE, S.TYPE, S.ISTICARI, S.AKTIF
FROM TBL_FATURA_MAIN F JOIN TBL_HAREKET_TIP H ON H.ID = F.HAREKETTIPID LEFT JOIN TBL_CARI_MAIN C ON C.ID = F.CARIID
  LEFT JOIN TBL_DEPO_MAIN D ON D.ID = F.DEPOID
  LEFT JOIN LATERAL (SELECT S.IDENTIFIER, S.ALIAS, S.TITLE, S.TYPE, S.ISTICARI, S.AKTIF FROM TBL_CARI_EFATURA_STATUS S
    WHERE S.IDENTIFIER = replace(C.VERGINO, ' ', '') ORDER BY S.AKTIF DESC, S.ID LIMIT 1) S ON true
WHERE NOT EXISTS (SELECT 1 FROM TBL_EFATURA_SEND E WHERE E.BELGEID = F.ID AND E.HAREKETTIPID = F.HAREKETTIPID);

-- V_EFATURA_BELGE filtered by: first date, last date (whole day), type ids, depot ids, customer ids ('' = all), cost centre
CREATE FUNCTION EFATURA_BELGE_LIST(timestamp, timestamp, varchar, varchar, varchar, integer) RETURNS SETOF V_EFATURA_BELGE LANGUAGE sql STABLE AS $$
SELECT B.* FROM V_EFATURA_BELGE B
WHERE B.BELGETARIHI >= $1::date AND B.BELGETARIHI < $2::date + 1
  AND B.HAREKETTIPID = ANY (string_to_array($3, ',')::integer[])
  AND (B.DEPOID IS NULL OR B.DEPOID = ANY (string_to_array($4, ',')::integer[]))
  AND (coalesce($5, '') = '' OR B.CARIID = ANY (string_to_array($5, ',')::integer[]))
  AND ($6 IS NULL OR B.MASRAFMERKEZIID = $6) $$;

CREATE VIEW V_EFATURA_SEND AS
SELECT S.ID, S.BELGEID, S.HAREKETTIPID, coalesce(H.ACIKLAMA, '') AS HAREKETTIPI, S.BELGEKODU, S.BELGETARIHI, S.TICARISEKLI, S.CARIADI, S.VKN,
  S.TUTAR, S.DEPOKODU, S.EFATURACUSTINVID AS GONDBELGEKODU, S.EFATURAID AS EFATURAKODU, S.EFATURAID, S.EFATURAUUID, S.EFATURAENVUUID,
  S.EFATURACUSTINVID, S.SENDERGB, S.TARGETPK, S.STATUSCODE, S.STATUSDESCRIPTION, S.STATUSDATE, S.GONDERIMZAMANI, S.GONDERENKULLANICI,
  S.EARSIV <> 0 AS EARSIV, S.CARIEMAIL, S.MANUALESLESTIRME <> 0 AS MANUALESLESTIRME
FROM TBL_EFATURA_SEND S LEFT JOIN TBL_HAREKET_TIP H ON H.ID = S.HAREKETTIPID;

CREATE VIEW V_EFATURA_RECEIVE AS
SELECT R.ID, R.BELGEID, R.HAREKETTIPID, R.BELGEKODU, R.BELGETARIHI, R.FATURATIPI, R.TICARISEKLI, R.CARIADI, R.VERGINO,
  coalesce(R.TOPLAMTUTAR, 0) AS TOPLAMTUTAR, R.STATUSCODE, R.STATUSDESCRIPTION, R.STATUSDATE, R.ACIKLAMA, R.ISPRINT <> 0 AS ISPRINT, R.UUID,
  R.REFERANSKODU, R.FATURASIRANO, R.FATURASIRANO AS FATURASINO, R.GBIDENTIFIER, R.PKIDENTIFIER
FROM TBL_EFATURA_RECEIVE_MAIN R;

-- Stored procedures. Columns are always qualified; bare names are the parameters.
CREATE FUNCTION SP_USER_MAIN_LIST(usercode varchar DEFAULT NULL) RETURNS SETOF TBL_USER_MAIN LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT U.* FROM TBL_USER_MAIN U WHERE usercode IS NULL OR U.USERCODE = usercode ORDER BY U.USERCODE;
END $$;

CREATE FUNCTION SP_CARI_MAIN_EFATURA_BROWSE(recordcount integer DEFAULT NULL, carikodu varchar DEFAULT NULL, cariadi varchar DEFAULT NULL,
  grupadi varchar DEFAULT NULL) RETURNS SETOF V_CARI_EFATURA LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT V.* FROM V_CARI_EFATURA V
  WHERE (carikodu IS NULL OR V.CARIKODU ILIKE trim(carikodu) || '%') AND (cariadi IS NULL OR V.CARIADI ILIKE '%' || trim(cariadi) || '%')
    AND (grupadi IS NULL OR V.GRUPADI ILIKE trim(grupadi) || '%')
  ORDER BY V.CARIKODU LIMIT recordcount;
END $$;

-- three result sets: customers to check on the portal, invoice headers, invoice lines
CREATE FUNCTION SP_EFATURA_REPORT(ilktarih timestamp DEFAULT NULL, sontarih timestamp DEFAULT NULL, harekettipids varchar DEFAULT NULL,
  depoids varchar DEFAULT NULL, cariids varchar DEFAULT NULL, masrafmerkeziid integer DEFAULT NULL, isearsiv boolean DEFAULT false,
  isonlysendok boolean DEFAULT false) RETURNS SETOF refcursor LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE c0 refcursor; c1 refcursor; c2 refcursor;
BEGIN
  OPEN c0 FOR SELECT DISTINCT ON (B.VKN) B.VKN AS VERGINO, coalesce(B.IDENTIFIER, '') AS IDENTIFIER, coalesce(B.ALIAS, '') AS ALIAS,
      coalesce(B.TITLE, '') AS TITLE, coalesce(B.TYPE, '') AS TYPE, coalesce(B.ISTICARI, 0) <> 0 AS ISTICARI, coalesce(B.AKTIF, 0) <> 0 AS AKTIF
    FROM EFATURA_BELGE_LIST(ilktarih, sontarih, harekettipids, depoids, cariids, masrafmerkeziid) B
    WHERE B.VKN ~ '^[0-9]{10,11}$' ORDER BY B.VKN;
  RETURN NEXT c0;
  OPEN c1 FOR SELECT B.BELGEID, B.HAREKETTIPID, B.HAREKETTIPI, B.BELGEKODU, B.BELGETARIHI, B.FATURATIPI, B.CARIKODU, B.CARIADI, B.ADI, B.SOYADI,
      B.VERGINO, B.VERGIDAIRESI, B.ADRES, B.IL, B.ILCE, B.POSTAKODU, B.TELEFON, B.FAX, B.EMAIL, B.WEBADRESI, B.ACIKLAMA, coalesce(B.DEPOKODU, '') AS DEPOKODU,
      B.ARATOPLAM, B.ISKONTOORANI, B.ISKONTOTUTAR, B.ISKONTODUSULMUSTUTAR, B.ISKONTODUSULMUSKDVLITUTAR, B.ARTTIRIMTUTARI, B.YUVARLAMATUTARI,
      B.TOPLAMTUTAR, B.TEVKIFATORANI, B.KDVTEVKIFATI, B.TEVKIFATKODU, B.TEVKIFATACIKLAMA, B.OTVORANI, B.OTVTUTARI, B.OTVKODU, B.OTVACIKLAMA,
      B.FATURAALTISKONTOTUTAR, B.FATURAALTISKONTOUYGTUTAR, X.EA AS EARSIV, false AS ISSEND, NOT X.OK AS KDVDURUMU, NOT X.OK AS ISERROR,
      (CASE WHEN X.OK THEN '' ELSE 'CARİ VERGİ NUMARASI HATALI.!' END)::varchar AS STATUS,
      (CASE WHEN X.EA THEN 'EARSIVFATURA' WHEN B.IDENTIFIER IS NULL THEN '' WHEN lower(B.TYPE) IN ('kamu', '2') THEN 'KAMU'
        WHEN B.ISTICARI <> 0 THEN 'TICARIFATURA' ELSE 'TEMELFATURA' END)::varchar AS TICARISEKLI, coalesce(B.ALIAS, '') AS ALIAS
    FROM EFATURA_BELGE_LIST(ilktarih, sontarih, harekettipids, depoids, cariids, masrafmerkeziid) B
      CROSS JOIN LATERAL (SELECT B.VKN ~ '^[0-9]{10,11}$' AS OK, coalesce(isearsiv, false) AND B.IDENTIFIER IS NULL AS EA) X
    WHERE NOT coalesce(isonlysendok, false) OR B.IDENTIFIER IS NOT NULL
    ORDER BY B.BELGETARIHI, B.BELGEKODU;
  RETURN NEXT c1;
  OPEN c2 FOR SELECT L.*, B.HAREKETTIPID
    FROM EFATURA_BELGE_LIST(ilktarih, sontarih, harekettipids, depoids, cariids, masrafmerkeziid) B JOIN TBL_FATURA_DETAY L ON L.BELGEID = B.BELGEID
    ORDER BY L.BELGEID, L.ID;
  RETURN NEXT c2;
END $$;

-- -2: the customer's active mailbox; -3: an inactive one (new or known); -1: nothing done
CREATE FUNCTION SP_CARI_EFATURA_STATUS_INSERT(identifier varchar DEFAULT NULL, alias varchar DEFAULT NULL, title varchar DEFAULT NULL,
  type varchar DEFAULT NULL, createdate timestamp DEFAULT NULL) RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE r record;
BEGIN
  IF coalesce(identifier, '') = '' THEN RETURN -1; END IF;
  SELECT S.ID, S.AKTIF INTO r FROM TBL_CARI_EFATURA_STATUS S WHERE S.IDENTIFIER = identifier AND S.ALIAS IS NOT DISTINCT FROM alias;
  IF FOUND THEN
    UPDATE TBL_CARI_EFATURA_STATUS S SET TITLE = title, TYPE = type, CREATEDATE = createdate WHERE S.ID = r.id;
  ELSE
    INSERT INTO TBL_CARI_EFATURA_STATUS (IDENTIFIER, ALIAS, TITLE, TYPE, CREATEDATE, ISTICARI, AKTIF)
    SELECT identifier, alias, title, type, createdate, coalesce(max(S.ISTICARI), 0), CASE WHEN max(S.AKTIF) = 1 THEN 0 ELSE 1 END
    FROM TBL_CARI_EFATURA_STATUS S WHERE S.IDENTIFIER = identifier
    RETURNING AKTIF INTO r;
  END IF;
  RETURN CASE WHEN r.aktif = 1 THEN -2 ELSE -3 END;
END $$;

CREATE FUNCTION SP_CARI_EFATURA_STATUS_UPDATE(identifier varchar DEFAULT NULL, id integer DEFAULT NULL) RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  IF NOT EXISTS (SELECT 1 FROM TBL_CARI_EFATURA_STATUS S WHERE S.ID = id AND S.IDENTIFIER = identifier) THEN RETURN -1; END IF;
  UPDATE TBL_CARI_EFATURA_STATUS S SET AKTIF = CASE WHEN S.ID = id THEN 1 ELSE 0 END WHERE S.IDENTIFIER = identifier;
  RETURN 0;
END $$;

-- purchase invoices a purchase return refers to
CREATE FUNCTION SP_FATURA_IADE_ALIS_KODLARI_LIST(belgeid integer DEFAULT NULL) RETURNS TABLE (BELGEKODU varchar, BELGETARIHI timestamp)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT A.BELGEKODU, A.BELGETARIHI FROM TBL_DONUSUM_MAIN D JOIN TBL_FATURA_MAIN A ON A.ID = D.KAYNAKID
    WHERE D.TIP = 'AI' AND D.HEDEFID = belgeid ORDER BY A.BELGETARIHI, A.ID;
END $$;

-- next GIB number: series + year + 9 digits, e.g. ABC2025000000001; numbers are taken by SP_EFATURA_SEND_INSERT, not here
CREATE FUNCTION SP_GET_EFATURA_ID(seri varchar DEFAULT NULL, yil integer DEFAULT NULL, no integer DEFAULT 1) RETURNS TABLE (SERINO varchar)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT (seri || yil || lpad((coalesce(max(T.NO), 0) + coalesce(no, 1))::text, 9, '0'))::varchar
    FROM TBL_EFATURA_SERI T WHERE T.SERI = seri AND T.YIL = yil;
END $$;

CREATE FUNCTION SP_EFATURA_SEND_INSERT(belgeid integer DEFAULT NULL, harekettipid integer DEFAULT NULL, belgekodu varchar DEFAULT NULL,
  ticarisekli varchar DEFAULT NULL, belgetarihi timestamp DEFAULT NULL, tutar double precision DEFAULT 0, cariadi varchar DEFAULT NULL,
  vkn varchar DEFAULT NULL, depokodu varchar DEFAULT NULL, efaturacustinvid varchar DEFAULT NULL, efaturaid varchar DEFAULT NULL,
  efaturaenvuuid varchar DEFAULT NULL, efaturauuid varchar DEFAULT NULL, sendergb varchar DEFAULT NULL, targetpk varchar DEFAULT NULL,
  earsiv boolean DEFAULT false, cariemail varchar DEFAULT NULL, manualeslestirme boolean DEFAULT false) RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE s varchar := left(efaturaid, -13); y integer; n integer;
BEGIN
  INSERT INTO TBL_EFATURA_SEND (BELGEID, HAREKETTIPID, BELGEKODU, TICARISEKLI, BELGETARIHI, TUTAR, CARIADI, VKN, DEPOKODU, EFATURACUSTINVID,
    EFATURAID, EFATURAENVUUID, EFATURAUUID, SENDERGB, TARGETPK, EARSIV, CARIEMAIL, MANUALESLESTIRME, GONDERENKULLANICI)
  VALUES (belgeid, harekettipid, belgekodu, ticarisekli, belgetarihi, coalesce(tutar, 0), cariadi, vkn,
    coalesce(nullif(depokodu, ''), (SELECT D.DEPOKODU FROM TBL_FATURA_MAIN F JOIN TBL_DEPO_MAIN D ON D.ID = F.DEPOID WHERE F.ID = belgeid), ''),
    efaturacustinvid, efaturaid, efaturaenvuuid, efaturauuid, sendergb, targetpk, coalesce(earsiv, false)::integer, cariemail,
    coalesce(manualeslestirme, false)::integer, current_setting('application_name'));
  IF efaturaid ~ '^.+[0-9]{13}$' THEN
    y := substr(efaturaid, length(s) + 1, 4)::integer; n := right(efaturaid, 9)::integer;
    UPDATE TBL_EFATURA_SERI T SET NO = greatest(T.NO, n) WHERE T.SERI = s AND T.YIL = y;
    IF NOT FOUND THEN INSERT INTO TBL_EFATURA_SERI VALUES (s, y, n); END IF;
  END IF;
  RETURN 0;
END $$;

-- accounting record of a sent document (POS invoices come through SP_FATURA_MUHASEBE_INSERT)
CREATE FUNCTION SP_EFATURA_MUHASEBE_INSERT(belgeid integer DEFAULT NULL, harekettipid integer DEFAULT NULL, isefatura integer DEFAULT 1)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  DELETE FROM TBL_MUHASEBE_MAIN M WHERE M.BELGEID = belgeid AND M.HAREKETTIPID = harekettipid;
  INSERT INTO TBL_MUHASEBE_MAIN (BELGEID, HAREKETTIPID, BELGEKODU, BELGETARIHI, CARIID, TUTAR, ISEFATURA, KULLANICI)
  SELECT F.ID, F.HAREKETTIPID, F.BELGEKODU, F.BELGETARIHI, F.CARIID, F.TOPLAMTUTAR, coalesce(isefatura, 1), current_setting('application_name')
  FROM TBL_FATURA_MAIN F WHERE F.ID = belgeid AND F.HAREKETTIPID = harekettipid;
  RETURN 0;
END $$;

CREATE FUNCTION SP_FATURA_MUHASEBE_INSERT(belgeid integer DEFAULT NULL, isefatura integer DEFAULT 1) RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  RETURN SP_EFATURA_MUHASEBE_INSERT(belgeid, (SELECT F.HAREKETTIPID FROM TBL_FATURA_MAIN F WHERE F.ID = belgeid), isefatura);
END $$;

-- @DURUM = 1: every send whose GIB status is not final yet (not 1300 "completed", not -1 cancelled, or a commercial invoice still unanswered)
CREATE FUNCTION SP_EFATURA_SEND_REPORT(durum boolean DEFAULT false, harekettipids varchar DEFAULT NULL, sendergb varchar DEFAULT NULL,
  ilktarih timestamp DEFAULT NULL, sontarih timestamp DEFAULT NULL, vkn varchar DEFAULT NULL) RETURNS SETOF V_EFATURA_SEND LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT V.* FROM V_EFATURA_SEND V
  WHERE (harekettipids IS NULL OR V.HAREKETTIPID = ANY (string_to_array(harekettipids, ',')::integer[]))
    AND (sendergb IS NULL OR V.SENDERGB = sendergb)
    AND CASE WHEN durum THEN coalesce(V.STATUSCODE, '') NOT IN ('1300', '-1')
        OR (V.STATUSCODE = '1300' AND V.TICARISEKLI = 'TICARIFATURA' AND V.STATUSDESCRIPTION LIKE '%Henüz Yanıtlanmadı')
      ELSE (ilktarih IS NULL OR V.BELGETARIHI >= ilktarih::date) AND (sontarih IS NULL OR V.BELGETARIHI < sontarih::date + 1)
        AND (vkn IS NULL OR replace(V.VKN, ' ', '') = replace(vkn, ' ', '')) END
  ORDER BY V.BELGETARIHI, V.ID;
END $$;

CREATE FUNCTION SP_EFATURA_SEND_UPDATE(id integer DEFAULT NULL, statuscode varchar DEFAULT NULL, statusdescription varchar DEFAULT NULL,
  statusdate timestamp DEFAULT NULL, efaturauuid varchar DEFAULT NULL, efaturaenvuuid varchar DEFAULT NULL) RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  UPDATE TBL_EFATURA_SEND S SET STATUSCODE = statuscode, STATUSDESCRIPTION = statusdescription, STATUSDATE = coalesce(statusdate, localtimestamp),
    EFATURAUUID = coalesce(nullif(efaturauuid, ''), S.EFATURAUUID), EFATURAENVUUID = coalesce(nullif(efaturaenvuuid, ''), S.EFATURAENVUUID)
  WHERE S.ID = id;
  RETURN 0;
END $$;

CREATE FUNCTION SP_EFATURA_SEND_DELETE(id integer DEFAULT NULL) RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  DELETE FROM TBL_EFATURA_SEND S WHERE S.ID = id;
  RETURN 0;
END $$;

-- returns the new header ID; 0 when the invoice is already stored
CREATE FUNCTION SP_EFATURA_RECEIVE_MAIN_INSERT(faturatipi varchar DEFAULT NULL, belgekodu varchar DEFAULT NULL, belgetarihi timestamp DEFAULT NULL,
  referanskodu varchar DEFAULT NULL, uuid varchar DEFAULT NULL, ticarisekli varchar DEFAULT NULL, aciklama varchar DEFAULT NULL,
  cariadi varchar DEFAULT NULL, vergidairesi varchar DEFAULT NULL, vergino varchar DEFAULT NULL, postakodu varchar DEFAULT NULL,
  binano varchar DEFAULT NULL, il varchar DEFAULT NULL, ilce varchar DEFAULT NULL, caddemah varchar DEFAULT NULL, eposta varchar DEFAULT NULL,
  fax varchar DEFAULT NULL, telefon varchar DEFAULT NULL, gbidentifier varchar DEFAULT NULL, webadresi varchar DEFAULT NULL,
  iskontoaciklama varchar DEFAULT NULL, aratoplam double precision DEFAULT 0, iskontodusulmustutar double precision DEFAULT 0,
  iskontodusulmuskdvlitutar double precision DEFAULT 0, iskontotutar double precision DEFAULT 0, arttirimtutari double precision DEFAULT 0,
  yuvarlamatutari double precision DEFAULT 0, toplamtutar double precision DEFAULT 0, statuscode varchar DEFAULT NULL,
  statusdescription varchar DEFAULT NULL, statusdate timestamp DEFAULT NULL, faturasirano integer DEFAULT NULL, pkidentifier varchar DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE r integer;
BEGIN
  IF EXISTS (SELECT 1 FROM TBL_EFATURA_RECEIVE_MAIN R WHERE R.UUID IS NOT DISTINCT FROM uuid AND R.BELGEKODU IS NOT DISTINCT FROM belgekodu
    AND R.PKIDENTIFIER IS NOT DISTINCT FROM pkidentifier) THEN RETURN 0; END IF;
  INSERT INTO TBL_EFATURA_RECEIVE_MAIN (FATURATIPI, BELGEKODU, BELGETARIHI, REFERANSKODU, UUID, TICARISEKLI, ACIKLAMA, CARIADI, VERGIDAIRESI,
    VERGINO, POSTAKODU, BINANO, IL, ILCE, CADDEMAH, EPOSTA, FAX, TELEFON, GBIDENTIFIER, WEBADRESI, ISKONTOACIKLAMA, ARATOPLAM,
    ISKONTODUSULMUSTUTAR, ISKONTODUSULMUSKDVLITUTAR, ISKONTOTUTAR, ARTTIRIMTUTARI, YUVARLAMATUTARI, TOPLAMTUTAR, STATUSCODE,
    STATUSDESCRIPTION, STATUSDATE, FATURASIRANO, PKIDENTIFIER)
  VALUES (faturatipi, belgekodu, belgetarihi, referanskodu, uuid, ticarisekli, aciklama, cariadi, vergidairesi, vergino, postakodu, binano,
    il, ilce, caddemah, eposta, fax, telefon, gbidentifier, webadresi, iskontoaciklama, aratoplam, iskontodusulmustutar,
    iskontodusulmuskdvlitutar, iskontotutar, arttirimtutari, yuvarlamatutari, toplamtutar, statuscode, statusdescription,
    coalesce(statusdate, localtimestamp), faturasirano, pkidentifier)
  RETURNING ID INTO r;
  RETURN r;
END $$;

CREATE FUNCTION SP_EFATURA_RECEIVE_DETAY_INSERT(belgeid integer DEFAULT NULL, stokkodu varchar DEFAULT NULL, stokadi varchar DEFAULT NULL,
  birimi varchar DEFAULT NULL, miktari double precision DEFAULT 0, fiyati double precision DEFAULT 0, iskontoaciklama varchar DEFAULT NULL,
  iskontoorani double precision DEFAULT 0, iskontotutari double precision DEFAULT 0, kdvmiktari double precision DEFAULT 0,
  kdvtutari double precision DEFAULT 0, kdvmatrahi double precision DEFAULT 0) RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  INSERT INTO TBL_EFATURA_RECEIVE_DETAY (BELGEID, STOKKODU, STOKADI, BIRIMI, MIKTARI, FIYATI, ISKONTOACIKLAMA, ISKONTOORANI, ISKONTOTUTARI,
    KDVMIKTARI, KDVTUTARI, KDVMATRAHI)
  VALUES (belgeid, stokkodu, stokadi, birimi, miktari, fiyati, iskontoaciklama, iskontoorani, iskontotutari, kdvmiktari, kdvtutari, kdvmatrahi);
  RETURN 0;
END $$;

-- @FATURATIPI arrives cut to 10 characters, so it matches as a prefix; @ISPRINT = 1 lists printed ones only
CREATE FUNCTION SP_EFATURA_RECEIVE_MAIN_REPORT(ilktarih timestamp DEFAULT NULL, sontarih timestamp DEFAULT NULL, faturatipi varchar DEFAULT NULL,
  vergino varchar DEFAULT NULL, isprint boolean DEFAULT NULL, pkidentifier varchar DEFAULT NULL) RETURNS SETOF V_EFATURA_RECEIVE
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  RETURN QUERY SELECT V.* FROM V_EFATURA_RECEIVE V
  WHERE (ilktarih IS NULL OR V.BELGETARIHI >= ilktarih::date) AND (sontarih IS NULL OR V.BELGETARIHI < sontarih::date + 1)
    AND (faturatipi IS NULL OR V.FATURATIPI LIKE faturatipi || '%') AND (vergino IS NULL OR V.VERGINO = vergino)
    AND (isprint IS NULL OR V.ISPRINT = isprint) AND (pkidentifier IS NULL OR V.PKIDENTIFIER = pkidentifier)
  ORDER BY V.BELGETARIHI, V.ID;
END $$;

CREATE FUNCTION SP_EFATURA_RECEIVE_UPDATE(id integer DEFAULT NULL, statuscode varchar DEFAULT NULL, statusdescription varchar DEFAULT NULL,
  statusdate timestamp DEFAULT NULL) RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  UPDATE TBL_EFATURA_RECEIVE_MAIN R SET STATUSCODE = statuscode, STATUSDESCRIPTION = statusdescription,
    STATUSDATE = coalesce(statusdate, localtimestamp) WHERE R.ID = id;
  RETURN 0;
END $$;

-- Imports the GIB e-invoice user list (@FILETYPE 999) from a server-side UTF-8 text file: a header line naming the columns
-- (IDENTIFIER, ALIAS, TITLE, TYPE, REGISTER_TIME or CREATEDATE, UNIT; any order, names matched without case and
-- underscores), fields separated by tab, ';' or ',' (as in the header), CSV quoting. Only PK mailboxes are taken; the first
-- mailbox of an identifier becomes its active one. The program's Windows path is tried as given, then with '/'.
CREATE FUNCTION SP_IMPORT_FILE(filename varchar DEFAULT NULL, filetype integer DEFAULT 999) RETURNS integer LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE f text := filename; b bytea; l text; d text; h text[];
BEGIN
  IF pg_stat_file(f, true) IS NULL THEN f := replace(f, E'\\', '/'); END IF;
  b := pg_read_binary_file(f, 0, 8192);
  l := convert_from(substring(b FROM 1 FOR position('\x0a'::bytea IN b) - 1), 'UTF8');
  d := CASE WHEN strpos(l, E'\t') > 0 THEN E'\t' WHEN strpos(l, ';') > 0 THEN ';' ELSE ',' END;
  SELECT array_agg(upper(regexp_replace(u.x, '[^A-Za-z]', '', 'g')) ORDER BY u.o) INTO h FROM unnest(string_to_array(l, d)) WITH ORDINALITY u(x, o);
  IF array_position(h, 'IDENTIFIER') IS NULL THEN RAISE EXCEPTION 'Dosyada IDENTIFIER sütunu yok: %', f; END IF;
  EXECUTE (SELECT 'CREATE TEMP TABLE import_gib (' || string_agg('c' || i || ' text', ', ') || ')' FROM generate_series(1, array_length(h, 1)) i);
  EXECUTE format('COPY import_gib FROM %L WITH (FORMAT csv, HEADER true, DELIMITER %L, ENCODING %L)', f, d, 'UTF8');
  EXECUTE format($q$INSERT INTO TBL_CARI_EFATURA_STATUS (IDENTIFIER, ALIAS, TITLE, TYPE, CREATEDATE)
    SELECT DISTINCT ON (X.I, X.A) X.I, X.A, X.T, CASE WHEN upper(X.Y) LIKE 'KAMU%%' THEN 'Kamu' ELSE 'Ozel' END, nullif(X.C, '')::timestamptz::timestamp
    FROM (SELECT trim(%s) I, nullif(trim(%s), '') A, trim(%s) T, trim(%s) Y, trim(%s) C, upper(trim(%s)) U FROM import_gib) X
    WHERE X.I <> '' AND coalesce(X.U, 'PK') = 'PK'
      AND NOT EXISTS (SELECT 1 FROM TBL_CARI_EFATURA_STATUS S WHERE S.IDENTIFIER = X.I AND S.ALIAS IS NOT DISTINCT FROM X.A)$q$,
    'c' || array_position(h, 'IDENTIFIER'), coalesce('c' || array_position(h, 'ALIAS'), 'NULL::text'),
    coalesce('c' || array_position(h, 'TITLE'), 'NULL::text'), coalesce('c' || array_position(h, 'TYPE'), 'NULL::text'),
    coalesce('c' || coalesce(array_position(h, 'REGISTERTIME'), array_position(h, 'CREATEDATE')), 'NULL::text'),
    coalesce('c' || array_position(h, 'UNIT'), 'NULL::text'));
  UPDATE TBL_CARI_EFATURA_STATUS S SET AKTIF = 1
  WHERE S.ID IN (SELECT min(T.ID) FROM TBL_CARI_EFATURA_STATUS T GROUP BY T.IDENTIFIER HAVING max(T.AKTIF) = 0);
  DROP TABLE pg_temp.import_gib;
  RETURN 0;
END $$;
