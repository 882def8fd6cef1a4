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

-- Monnaies et parités (ParamMonnaies, ParamMonnaiesModif, ParamPariteModif, MetierMonnaiesParites)
CREATE TABLE IF NOT EXISTS monnaies (
    no_monnaies   bigserial PRIMARY KEY,
    nom           varchar(30) NOT NULL,
    symbole       varchar(5),
    code_int      varchar(3)
);
CREATE TABLE IF NOT EXISTS parites (
    no_parites    bigserial PRIMARY KEY,
    no_monnaies   bigint NOT NULL REFERENCES monnaies (no_monnaies) ON DELETE CASCADE,
    date_validite date NOT NULL DEFAULT current_date,
    parite        numeric(12,6) NOT NULL DEFAULT 1
);

-- Modes de règlement (ParamModeRegl, ParamModeReglModif, MetierReglement) ; flag 1 : mode réservé à VEGA
CREATE TABLE IF NOT EXISTS reglement (
    no_reglement  bigserial PRIMARY KEY,
    type_reg      varchar(5) NOT NULL,
    libelle       varchar(40),
    libellecourt  varchar(15),
    no_monnaies   bigint REFERENCES monnaies (no_monnaies),
    comportement  integer NOT NULL DEFAULT 0,
    flag          integer NOT NULL DEFAULT 0,
    remiseaveugle boolean NOT NULL DEFAULT false
);

-- Types de règlement échéancier des fournisseurs (ParamTypeReglEcheancier, ParamTypeReglEcheancierModif, MetierRegEch)
CREATE TABLE IF NOT EXISTS regech (
    no_regech     bigserial PRIMARY KEY,
    libelle       varchar(40)
);

-- Images des fiches (SqlPhotosCollection.Diaporama : logo des sociétés, photos des classifications)
CREATE SEQUENCE IF NOT EXISTS sequencephoto;
CREATE TABLE IF NOT EXISTS photo (
    no_photo         bigserial PRIMARY KEY,
    no_sequencephoto bigint NOT NULL,
    image            bytea NOT NULL
);

-- Sociétés (ParamSocietes, ParamSocietesModif, MetierSociete)
CREATE TABLE IF NOT EXISTS societe (
    no_societe       bigserial PRIMARY KEY,
    nom              varchar(60) NOT NULL,
    adresse1         varchar(60),
    adresse2         varchar(60),
    adresse3         varchar(60),
    code_postal      varchar(10),
    ville            varchar(60),
    no_pays          bigint REFERENCES pays (no_pays),
    tel              varchar(20),
    fax              varchar(20),
    mail1            varchar(100),
    web1             varchar(100),
    siret            varchar(14),
    code_naf         varchar(6),
    tva_intra        varchar(20),
    ordrecheque      varchar(60),
    fact_lib         text,
    codefsoc         varchar(3),
    formejuridique   varchar(20),
    capitalsocial    varchar(20),
    rcs              varchar(40),
    villedugreffe    varchar(40),
    rm               varchar(40),
    date_exercice    date,
    no_sequencephoto bigint
);

-- Banques et comptes bancaires (ParamBanque, ParamBanqueModif, ParamCompteBanque, ParamCompteBanqueModif, MetierBanque, MetierCompteBanque)
CREATE TABLE IF NOT EXISTS banque (
    no_banque     bigserial PRIMARY KEY,
    nom           varchar(60) NOT NULL,
    adresse1      varchar(60),
    adresse2      varchar(60),
    adresse3      varchar(60),
    code_postal   varchar(10),
    ville         varchar(60),
    no_pays       bigint REFERENCES pays (no_pays)
);
CREATE TABLE IF NOT EXISTS comptebanque (
    no_comptebanque bigserial PRIMARY KEY,
    nom             varchar(60) NOT NULL,
    no_banque       bigint NOT NULL REFERENCES banque (no_banque),
    domiciliation   varchar(60),
    codebanque      varchar(5),
    codeguichet     varchar(5),
    numerocompte    varchar(11),
    clerib          varchar(2)
);

-- Magasins, dans la forme la plus simple que lisent les comptes et journaux de comptabilité (ProcedureFormatage.PMagasin)
CREATE TABLE IF NOT EXISTS magasin (
    no_magasin    bigserial PRIMARY KEY,
    code_depot    varchar(10),
    nom           varchar(60) NOT NULL,
    code_postal   varchar(10),
    ville         varchar(60),
    no_societe    bigint REFERENCES societe (no_societe)
);

-- Comptes et journaux de comptabilité (ParamCompta, ParamComptaModif, ParamJournal, ParamJournalModif, MetierCptCompte, MetierCptJournal)
-- lien : RepCommon.LienCompta, sens : RepCommon.SensCompta, type : RepCommon.JournauxCompta ; caisse -1 : aucune
CREATE TABLE IF NOT EXISTS cpt_compte (
    no_cpt_compte    bigserial PRIMARY KEY,
    compte           varchar(20) NOT NULL,
    libelle          varchar(60),
    lien             integer NOT NULL DEFAULT 0,
    sens             integer NOT NULL DEFAULT 0,
    no_societe       bigint REFERENCES societe (no_societe),
    no_magasin       bigint REFERENCES magasin (no_magasin),
    cpt_acomptetva   boolean NOT NULL DEFAULT false,
    no_familleclient bigint,
    no_fournisseur   bigint,
    no_membre        bigint,
    no_groupe_taxe   bigint
);
-- Mode de règlement lié à un compte (lien 'M')
CREATE TABLE IF NOT EXISTS cpt_lie_mode_reglement (
    no_compte_site    bigint NOT NULL REFERENCES cpt_compte (no_cpt_compte) ON DELETE CASCADE,
    no_mode_reglement bigint NOT NULL,
    lien              char(1) NOT NULL DEFAULT 'M'
);
-- Sous-familles liées à un compte
CREATE TABLE IF NOT EXISTS cpt_compte_classification (
    no_cpt_compte     bigint NOT NULL REFERENCES cpt_compte (no_cpt_compte) ON DELETE CASCADE,
    no_classification bigint NOT NULL
);
CREATE OR REPLACE VIEW mode_reglement AS SELECT no_reglement AS no_mode_reglement, type_reg AS code FROM reglement;
CREATE TABLE IF NOT EXISTS cpt_journal (
    no_cpt_journal bigserial PRIMARY KEY,
    codejournal    varchar(10) NOT NULL,
    type           integer NOT NULL DEFAULT 0,
    no_societe     bigint REFERENCES societe (no_societe),
    no_magasin     bigint REFERENCES magasin (no_magasin),
    caisse         integer NOT NULL DEFAULT -1
);
-- GROUP_CONCAT et IFNULL, que la liste des comptes emploie
CREATE OR REPLACE FUNCTION ifnull(anyelement, anyelement) RETURNS anyelement AS 'SELECT COALESCE($1, $2)' LANGUAGE sql IMMUTABLE;
CREATE OR REPLACE FUNCTION group_concat_suite(text, text) RETURNS text AS 'SELECT CASE WHEN $1 IS NULL THEN $2 ELSE $1 || '','' || $2 END' LANGUAGE sql IMMUTABLE;
CREATE OR REPLACE AGGREGATE group_concat(text) (SFUNC = group_concat_suite, STYPE = text);

-- Groupes de taxe, leurs taxes par pays et leurs taux datés (ParamTaxes, ParamGroupe_TaxeModif, avTauxTaxe, ParamTauxTaxeModif,
-- MetierGroupeTaxe) ; ordre 1 : TVA, 10 : taxe fédérale ; taux en fraction (0.2 : 20 %) ; quarantaine 1 : retiré
CREATE TABLE IF NOT EXISTS groupe_taxe (
    no_groupe_taxe bigserial PRIMARY KEY,
    libelle        varchar(40) NOT NULL,
    code_tva       integer NOT NULL DEFAULT 0
);
CREATE TABLE IF NOT EXISTS taxe (
    no_taxe        bigserial PRIMARY KEY,
    no_groupe_taxe bigint NOT NULL REFERENCES groupe_taxe (no_groupe_taxe) ON DELETE CASCADE,
    no_pays        bigint NOT NULL,
    ordre          integer NOT NULL DEFAULT 1,
    quarantaine    integer NOT NULL DEFAULT 0
);
CREATE TABLE IF NOT EXISTS tauxtaxe (
    no_tauxtaxe    bigserial PRIMARY KEY,
    no_taxe        bigint NOT NULL REFERENCES taxe (no_taxe) ON DELETE CASCADE,
    date_debut     date NOT NULL,
    date_fin       date NOT NULL,
    taux           numeric(10,6) NOT NULL DEFAULT 0,
    taux2          numeric(10,6) NOT NULL DEFAULT 0,
    quarantaine    integer NOT NULL DEFAULT 0
);

-- Saisons, étiquettes, grilles de tailles et sites internet, dans la forme la plus simple que lit la classification
CREATE TABLE IF NOT EXISTS saison (
    no_saison        bigserial PRIMARY KEY,
    libelle          varchar(40) NOT NULL
);
CREATE TABLE IF NOT EXISTS etiquette (
    no_etiquette     bigserial PRIMARY KEY,
    libelle          varchar(40) NOT NULL
);
CREATE TABLE IF NOT EXISTS grille_taille (
    no_grille_taille bigserial PRIMARY KEY,
    libelle          varchar(40) NOT NULL
);
CREATE TABLE IF NOT EXISTS informations_site_internet (
    no_informations_site_internet bigserial PRIMARY KEY,
    nom              varchar(60) NOT NULL
);

-- Classification des articles : rayons, familles, sous-familles (ParamRFS, ParamRFSRFSModif, MetierClassification).
-- t_coderef (le code complet : celui du parent suivi du sien) et t_niveau (1 au rayon) sont tenus par la base.
CREATE TABLE IF NOT EXISTS classification (
    no_classification      bigserial PRIMARY KEY,
    no_classification_lien bigint REFERENCES classification (no_classification),
    code                   varchar(10) NOT NULL DEFAULT '',
    t_coderef              varchar(60) NOT NULL DEFAULT '',
    t_niveau               integer NOT NULL DEFAULT 1,
    libelle                varchar(60),
    libellecourt           varchar(20),
    hscode                 varchar(20),
    options                text,
    terminal               boolean NOT NULL DEFAULT false,
    protected              boolean NOT NULL DEFAULT false,
    quarantaine            integer NOT NULL DEFAULT 0,
    use                    integer NOT NULL DEFAULT 1,
    no_groupe_taxe         bigint REFERENCES groupe_taxe (no_groupe_taxe),
    no_saison              bigint REFERENCES saison (no_saison),
    no_etiquette           bigint REFERENCES etiquette (no_etiquette),
    no_grille_taille       bigint REFERENCES grille_taille (no_grille_taille)
);
-- Informations d'une classification sur un site internet
CREATE TABLE IF NOT EXISTS si_classification (
    no_classification             bigint NOT NULL REFERENCES classification (no_classification) ON DELETE CASCADE,
    no_informations_site_internet bigint NOT NULL REFERENCES informations_site_internet (no_informations_site_internet),
    libelle                       varchar(60),
    description                   text,
    summary                       text,
    ordre                         integer NOT NULL DEFAULT 0,
    no_sequencephoto              bigint,
    PRIMARY KEY (no_classification, no_informations_site_internet)
);
CREATE OR REPLACE FUNCTION classification_coderef() RETURNS trigger AS $$
DECLARE
    parent classification%ROWTYPE;
BEGIN
    IF NEW.no_classification_lien IS NULL THEN
        NEW.t_coderef := rtrim(NEW.code);
        NEW.t_niveau := 1;
    ELSE
        SELECT * INTO parent FROM classification WHERE no_classification = NEW.no_classification_lien;
        NEW.t_coderef := rtrim(parent.t_coderef) || rtrim(NEW.code);
        NEW.t_niveau := parent.t_niveau + 1;
    END IF;
    RETURN NEW;
END $$ LANGUAGE plpgsql;
CREATE OR REPLACE TRIGGER classification_coderef BEFORE INSERT OR UPDATE ON classification FOR EACH ROW EXECUTE FUNCTION classification_coderef();
CREATE OR REPLACE FUNCTION classification_enfants() RETURNS trigger AS $$
BEGIN
    IF NEW.t_coderef IS DISTINCT FROM OLD.t_coderef THEN
        UPDATE classification SET code = code WHERE no_classification_lien = NEW.no_classification;
    END IF;
    RETURN NULL;
END $$ LANGUAGE plpgsql;
CREATE OR REPLACE TRIGGER classification_enfants AFTER UPDATE ON classification FOR EACH ROW EXECUTE FUNCTION classification_enfants();
-- Les libellés d'une classification et de ses ancêtres, du rayon à elle
CREATE OR REPLACE FUNCTION getnomclassification(bigint) RETURNS text[] AS $$
    WITH RECURSIVE chemin (no, lien, libelle, niveau) AS (
        SELECT no_classification, no_classification_lien, libelle, t_niveau FROM classification WHERE no_classification = $1
        UNION ALL
        SELECT c.no_classification, c.no_classification_lien, c.libelle, c.t_niveau FROM classification c JOIN chemin ON (c.no_classification = chemin.lien))
    SELECT array_agg(rtrim(libelle) ORDER BY niveau) FROM chemin
$$ LANGUAGE sql STABLE;
-- Une classification présentée par son code complet et ses libellés
CREATE OR REPLACE FUNCTION classlibelle(text, text) RETURNS text AS 'SELECT upper(rtrim($1)) || '' '' || $2' LANGUAGE sql IMMUTABLE;
