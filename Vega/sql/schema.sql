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

-- Monnaies et sociétés, dans la forme que lisent les magasins (ParamMagasins, ParamMagasinsModif, MetierMagasin)
CREATE TABLE IF NOT EXISTS monnaies (
    no_monnaies bigserial PRIMARY KEY,
    nom         varchar(30) NOT NULL
);

CREATE TABLE IF NOT EXISTS societe (
    no_societe bigserial PRIMARY KEY,
    nom        varchar(60) NOT NULL,
    siret      varchar(20)
);

-- Photos des diaporamas (SqlPhotosCollection.Diaporama : logos des magasins)
CREATE SEQUENCE IF NOT EXISTS diaporama_seq;
CREATE TABLE IF NOT EXISTS photo (
    no_photo     bigserial PRIMARY KEY,
    no_diaporama bigint NOT NULL,
    image        bytea NOT NULL
);

-- Magasins (ParamMagasins, ParamMagasinsc, ParamMagasinsd, ParamMagasinsModif, MetierMagasin) ; ordre : leur ordre dans les saisies
CREATE TABLE IF NOT EXISTS magasin (
    no_magasin        bigserial PRIMARY KEY,
    code_magasin      smallint NOT NULL DEFAULT 0,
    nom               varchar(60) NOT NULL,
    adresse1          varchar(60),
    adresse2          varchar(60),
    adresse3          varchar(60),
    code_postal       varchar(10),
    ville             varchar(60),
    no_pays           bigint REFERENCES pays (no_pays),
    no_societe        bigint REFERENCES societe (no_societe),
    no_monnaies       bigint REFERENCES monnaies (no_monnaies),
    no_monnaies_sd    bigint REFERENCES monnaies (no_monnaies),
    code_depot        bigint REFERENCES magasin (no_magasin),
    tel1              varchar(20),
    tel2              varchar(20),
    tel3              varchar(20),
    fax               varchar(20),
    mail1             varchar(100),
    web1              varchar(100),
    siret             varchar(20),
    codefederal       varchar(20),
    codeprovinciale   varchar(20),
    fact_lib          varchar(60),
    latitude          varchar(20),
    longitude         varchar(20),
    no_logo           bigint,
    no_logo_ticket    bigint,
    no_logo_etiquette bigint,
    situation_geo     integer NOT NULL DEFAULT 0,
    taille            integer NOT NULL DEFAULT 0,
    attributs         integer NOT NULL DEFAULT 0,
    jours_ouverture   integer NOT NULL DEFAULT 0,
    exterieur         boolean NOT NULL DEFAULT false,
    en_pvht           boolean NOT NULL DEFAULT false,
    ordre             integer NOT NULL DEFAULT 0,
    dimanche_hd varchar(5), dimanche_hf varchar(5), lundi_hd varchar(5), lundi_hf varchar(5),
    mardi_hd varchar(5), mardi_hf varchar(5), mercredi_hd varchar(5), mercredi_hf varchar(5),
    jeudi_hd varchar(5), jeudi_hf varchar(5), vendredi_hd varchar(5), vendredi_hf varchar(5),
    samedi_hd varchar(5), samedi_hf varchar(5)
);

-- Les magasins vus comme magasin crédité (c) et débité (d) d'un transfert (ParamMagasinsc, ParamMagasinsd)
CREATE OR REPLACE VIEW _view_magasinc AS SELECT m.no_magasin AS no_magasinc, m.* FROM magasin AS m;
CREATE OR REPLACE VIEW _view_magasind AS SELECT m.no_magasin AS no_magasind, m.* FROM magasin AS m;

-- Paramètres propres à un magasin ou à un profil (piu_Systeme.Parametre.MetierParametre, onglet "Options sur ce magasin")
CREATE TABLE IF NOT EXISTS parametre (
    no_magasin bigint REFERENCES magasin (no_magasin) ON DELETE CASCADE,
    no_profil  bigint,
    nom        varchar(60) NOT NULL,
    valeur     text
);

-- Groupes de magasins (ParamGroupesMagasins, ParamGroupesMagasinsModif, MetierGroupeMagasins)
CREATE TABLE IF NOT EXISTS groupe_magasins (
    no_groupe_magasins bigserial PRIMARY KEY,
    libelle            varchar(60) NOT NULL
);

CREATE TABLE IF NOT EXISTS groupe_magasins_magasin (
    no_groupe_magasins bigint NOT NULL REFERENCES groupe_magasins (no_groupe_magasins) ON DELETE CASCADE,
    no_magasin         bigint NOT NULL REFERENCES magasin (no_magasin) ON DELETE CASCADE,
    PRIMARY KEY (no_groupe_magasins, no_magasin)
);

-- Vendeurs (ParamVendeurs, ParamVendeursModif, MetierVendeur)
CREATE TABLE IF NOT EXISTS vendeur (
    no_vendeur   bigserial PRIMARY KEY,
    code_vendeur integer NOT NULL,
    nom          varchar(60) NOT NULL,
    prenom       varchar(60),
    adresse1     varchar(60),
    adresse2     varchar(60),
    adresse3     varchar(60),
    code_postal  varchar(10),
    ville        varchar(60),
    no_pays      bigint REFERENCES pays (no_pays),
    tel1         varchar(20),
    tel2         varchar(20),
    mail1        varchar(100),
    info         text,
    no_magasin   bigint REFERENCES magasin (no_magasin) ON DELETE SET NULL,
    desactiver   boolean NOT NULL DEFAULT false
);

-- Réglages des tickets par e-mail (ParamMail, piu_Systeme.IMail.MetierParamMail) : une seule ligne
CREATE TABLE IF NOT EXISTS param_mail (
    no_param_mail integer PRIMARY KEY DEFAULT 1 CHECK (no_param_mail = 1),
    email_e       varchar(100),
    url_serveur   varchar(100),
    port          integer NOT NULL DEFAULT 25,
    utilisateur   varchar(100),
    pw            varchar(100),
    ssl           boolean NOT NULL DEFAULT false,
    email_t       varchar(255)
);

-- Ventes : en-têtes et lignes (piu_Ventes.MetierDebit, "Sauvegarder et Test" de ParamMail).
-- Les 14 bits bas d'un numéro sont le nœud de réplication qui l'a créé (0 ici : no * 16384 + 0).
CREATE SEQUENCE IF NOT EXISTS entvte_seq;
CREATE SEQUENCE IF NOT EXISTS ligvte_seq;
CREATE TABLE IF NOT EXISTS entvte (
    no_entvte  bigint PRIMARY KEY DEFAULT nextval('entvte_seq') * 16384,
    no_magasin bigint NOT NULL REFERENCES magasin (no_magasin),
    date_vte   timestamp NOT NULL DEFAULT now()
);

CREATE TABLE IF NOT EXISTS ligvte (
    no_ligvte bigint PRIMARY KEY DEFAULT nextval('ligvte_seq') * 16384,
    no_entvte bigint NOT NULL REFERENCES entvte (no_entvte) ON DELETE CASCADE,
    libelle   varchar(60) NOT NULL,
    quantite  numeric(10, 3) NOT NULL DEFAULT 1,
    prix      numeric(12, 2) NOT NULL DEFAULT 0
);
