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
