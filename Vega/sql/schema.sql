-- Schéma de la base de VEGA : les tables des travaux, dans leur forme la plus simple.
-- Chargé par ./db.sh ; chaque ordre peut être rejoué.

-- Pays (ParamPays, ParamPaysModif, piu_Systeme.MetierPays)
CREATE TABLE IF NOT EXISTS pays (
    no_pays           bigserial PRIMARY KEY,
    pays              varchar(60) NOT NULL,
    province          varchar(60),
    codeiso           varchar(20),
    iso_3166n1        integer,
    iso_3166a2        varchar(2),
    iso_3166a3        varchar(3),
    prefixe_tel       varchar(10),
    format_tel        varchar(255),
    format_tel_mobile varchar(255),
    nom_taxe1         varchar(30),
    nom_taxe2         varchar(30)
);

-- Codes postaux (ParamCP, ParamCPModif, MetierCodePostal)
CREATE TABLE IF NOT EXISTS code_postal (
    no_code_postal bigserial PRIMARY KEY,
    code_poste     varchar(10) NOT NULL,
    ville          varchar(60) NOT NULL,
    lieudit        varchar(60),
    bureau         boolean NOT NULL DEFAULT false,
    no_pays        bigint REFERENCES pays (no_pays),
    lat            numeric(10, 8),
    lng            numeric(11, 8)
);

-- Marques et fournisseurs (ParamMarques, ParamMarquesModif, ParamFournisseurs, ParamFournisseursModif,
-- MetierMarque, MetierFournisseur) et leurs liens (GestionMarques, GestionFournisseurs)
CREATE TABLE IF NOT EXISTS marque (
    no_marque      bigserial PRIMARY KEY,
    nom            varchar(60) NOT NULL,
    adresse1       varchar(60),
    adresse2       varchar(60),
    adresse3       varchar(60),
    code_postal    varchar(10),
    ville          varchar(60),
    no_pays        bigint REFERENCES pays (no_pays),
    tel1           varchar(20),
    tel2           varchar(20),
    fax            varchar(20),
    mail_sc        varchar(100),
    mail_sl        varchar(100),
    mail_su        varchar(100),
    no_fournisseur bigint
);

CREATE TABLE IF NOT EXISTS fournisseur (
    no_fournisseur bigserial PRIMARY KEY,
    nom            varchar(60) NOT NULL,
    adresse1       varchar(60),
    adresse2       varchar(60),
    adresse3       varchar(60),
    code_postal    varchar(10),
    ville          varchar(60),
    no_pays        bigint REFERENCES pays (no_pays),
    tel1           varchar(20),
    tel2           varchar(20),
    fax            varchar(20),
    mail_sc        varchar(100),
    mail_sl        varchar(100),
    mail_su        varchar(100),
    code_compta    varchar(20),
    code_client    varchar(20),
    mult           numeric(6, 2) NOT NULL DEFAULT 1,
    no_marque      bigint REFERENCES marque (no_marque) ON DELETE SET NULL,
    franco         numeric(12, 2) NOT NULL DEFAULT 0,
    paiment_lib    varchar(60),
    def_custom_bon varchar(40),
    affiliation    boolean NOT NULL DEFAULT false,
    gdefectueux    integer NOT NULL DEFAULT 0,
    gln            varchar(20),
    siret          varchar(20),
    coef_pa        numeric(6, 2) NOT NULL DEFAULT 0
);

DO $$ BEGIN
    ALTER TABLE marque ADD CONSTRAINT marque_no_fournisseur_fkey FOREIGN KEY (no_fournisseur) REFERENCES fournisseur (no_fournisseur) ON DELETE SET NULL;
EXCEPTION WHEN duplicate_object THEN NULL;
END $$;

CREATE TABLE IF NOT EXISTS lienfourmarque (
    no_fournisseur bigint NOT NULL REFERENCES fournisseur (no_fournisseur) ON DELETE CASCADE,
    no_marque      bigint NOT NULL REFERENCES marque (no_marque) ON DELETE CASCADE,
    PRIMARY KEY (no_fournisseur, no_marque)
);

-- Contacts des fournisseurs et des marques (ParamContactFourn, ParamContactFournModif, ParamContactMarque,
-- ParamContactMarqueModif, GestionContacts)
CREATE TABLE IF NOT EXISTS contactfournisseur (
    no_contactfournisseur bigserial PRIMARY KEY,
    no_fournisseur        bigint NOT NULL REFERENCES fournisseur (no_fournisseur) ON DELETE CASCADE,
    nom                   varchar(60) NOT NULL,
    prenom                varchar(60),
    adresse1              varchar(60),
    adresse2              varchar(60),
    adresse3              varchar(60),
    code_postal           varchar(10),
    ville                 varchar(60),
    no_pays               bigint REFERENCES pays (no_pays),
    tel1                  varchar(20),
    tel2                  varchar(20),
    tel3                  varchar(20),
    fax                   varchar(20),
    mail1                 varchar(100),
    mail2                 varchar(100)
);

CREATE TABLE IF NOT EXISTS contactmarque (
    no_contactmarque      bigserial PRIMARY KEY,
    no_marque             bigint NOT NULL REFERENCES marque (no_marque) ON DELETE CASCADE,
    nom                   varchar(60) NOT NULL,
    prenom                varchar(60),
    adresse1              varchar(60),
    adresse2              varchar(60),
    adresse3              varchar(60),
    code_postal           varchar(10),
    ville                 varchar(60),
    no_pays               bigint REFERENCES pays (no_pays),
    tel1                  varchar(20),
    tel2                  varchar(20),
    tel3                  varchar(20),
    fax                   varchar(20),
    mail1                 varchar(100),
    mail2                 varchar(100)
);

-- Étiquettes : formats (ParamEtiquettes, ParamEtiquettesModif, EtiquetteDesigner) et planches
-- (EtiquettesZone, EtiquettesTicket, EtiquettesMagasin, EtiquettesCodeGuid)
CREATE TABLE IF NOT EXISTS etiquette (
    no_etiquette          bigserial PRIMARY KEY,
    libelle               varchar(60) NOT NULL,
    typeetiquette         integer NOT NULL DEFAULT 0,
    reduction             numeric(12,4) NOT NULL DEFAULT 0,
    debut_edition         numeric(12,4) NOT NULL DEFAULT 0,
    decalage              numeric(4,0) NOT NULL DEFAULT 0,
    xml_def               text,
    defaultprinter        varchar(128),
    defaultpaper          varchar(64),
    quarantaine           smallint NOT NULL DEFAULT 0
);

-- Paramètres (UserParams.GetString, ParamsCodeZoneCodeBarre) et leur lecture en SQL (getparam('autoport'))
CREATE TABLE IF NOT EXISTS parametre (
    cle                   varchar(64) PRIMARY KEY,
    valeur                text
);
CREATE OR REPLACE FUNCTION getparam(text) RETURNS text LANGUAGE sql STABLE AS $$ SELECT valeur FROM parametre WHERE cle = $1 $$;

-- Données des étiquettes : articles, clients, magasins et serveurs de réplication (vues _view_ticketqrcode et
-- _view_magasinqrcode, créées par leurs fenêtres), références (vue _view_code_guid)
CREATE TABLE IF NOT EXISTS article (
    no_article            bigserial PRIMARY KEY,
    code                  varchar(20) NOT NULL,
    designation           varchar(80),
    prix                  numeric(12,2) NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS membre (
    no_membre             bigserial PRIMARY KEY,
    nom                   varchar(60),
    prenom                varchar(60)
);

CREATE TABLE IF NOT EXISTS magasin (
    no_magasin            bigserial PRIMARY KEY,
    code_magasin          smallint,
    nom                   varchar(60)
);

CREATE TABLE IF NOT EXISTS rep_replicateur (
    no_replicateur        bigserial PRIMARY KEY,
    bddnur                integer NOT NULL,
    port                  integer NOT NULL DEFAULT 0,
    no_replicateur_maitre bigint REFERENCES rep_replicateur (no_replicateur),
    no_magasin            bigint REFERENCES magasin (no_magasin)
);

CREATE TABLE IF NOT EXISTS code_guid (
    no_code_guid          bigserial PRIMARY KEY,
    code                  varchar(20) NOT NULL,
    guid                  uuid NOT NULL DEFAULT gen_random_uuid()
);
CREATE OR REPLACE VIEW _view_code_guid AS SELECT no_code_guid, code, guid FROM code_guid;
