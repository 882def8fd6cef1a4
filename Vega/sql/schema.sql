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
-- Le pays 1 est celui des nouvelles fiches (LocalComportement.PaysDefaut)
INSERT INTO pays (no_pays, pays, codeiso, iso_3166n1, iso_3166a2, iso_3166a3, prefixe_tel) VALUES (1, 'FRANCE', 'fr-FR', 250, 'FR', 'FRA', '+33') ON CONFLICT DO NOTHING;
DO $$ BEGIN PERFORM setval(pg_get_serial_sequence('pays', 'no_pays'), (SELECT max(no_pays) FROM pays)); END $$;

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

-- Paramètres des articles : grilles de tailles (ParamGT, ParamGTModif), colis (ParamGestionColis, ParamGestionColisModif),
-- grilles de quantités (ParamGestionQtes, ParamGestionQtesModif), niveaux 1 à 4 (ParamNiveauN, ParamNiveauNModif),
-- grilles de saisie des niveaux (GrilleNiveauN, SaisieGrilleNiveau), catégories 1 à 4 (ParamCategorieN, ParamCategorieNModif),
-- saisons (ParamSaisons), mots clés (ParamThemes, ParamThemesGroupeModif, ParamThemesModif), collections (ParamCollections)
CREATE TABLE IF NOT EXISTS grille_taille (
    no_grille_taille     bigserial PRIMARY KEY,
    libelle              varchar(60) NOT NULL,
    groupeclassification varchar(60),
    use                  smallint NOT NULL DEFAULT 1
);

CREATE TABLE IF NOT EXISTS libtaille (
    no_libtaille     bigserial PRIMARY KEY,
    no_grille_taille bigint NOT NULL REFERENCES grille_taille (no_grille_taille) ON DELETE CASCADE,
    libelle          varchar(20) NOT NULL,
    ordre            integer NOT NULL
);

CREATE TABLE IF NOT EXISTS colisgrille (
    no_colisgrille   bigserial PRIMARY KEY,
    libelle          varchar(60) NOT NULL,
    no_grille_taille bigint REFERENCES grille_taille (no_grille_taille),
    no_marque        bigint REFERENCES marque (no_marque),
    colors           varchar(255)
);

CREATE TABLE IF NOT EXISTS colistaille (
    no_colistaille bigserial PRIMARY KEY,
    no_colisgrille bigint NOT NULL REFERENCES colisgrille (no_colisgrille) ON DELETE CASCADE,
    ordre          integer NOT NULL,
    piece          integer NOT NULL DEFAULT 0,
    taille         varchar(20),
    libelle        varchar(20)
);

CREATE TABLE IF NOT EXISTS grille_qte (
    no_grille_qte bigserial PRIMARY KEY,
    libelle       varchar(60) NOT NULL
);

CREATE TABLE IF NOT EXISTS liste_grille_qte (
    no_liste_grille_qte bigserial PRIMARY KEY,
    no_grille_qte       bigint NOT NULL REFERENCES grille_qte (no_grille_qte) ON DELETE CASCADE,
    ordre               integer NOT NULL,
    qt_liv              integer NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS niveau1 (no_niveau1 bigserial PRIMARY KEY, libelle varchar(60) NOT NULL);
CREATE TABLE IF NOT EXISTS niveau2 (no_niveau2 bigserial PRIMARY KEY, libelle varchar(60) NOT NULL);
CREATE TABLE IF NOT EXISTS niveau3 (no_niveau3 bigserial PRIMARY KEY, libelle varchar(60) NOT NULL);
CREATE TABLE IF NOT EXISTS niveau4 (no_niveau4 bigserial PRIMARY KEY, libelle varchar(60) NOT NULL);

CREATE TABLE IF NOT EXISTS grilleniveau1 (no_grilleniveau1 bigserial PRIMARY KEY, libelle varchar(60) NOT NULL);
CREATE TABLE IF NOT EXISTS grilleniveau2 (no_grilleniveau2 bigserial PRIMARY KEY, libelle varchar(60) NOT NULL);
CREATE TABLE IF NOT EXISTS grilleniveau3 (no_grilleniveau3 bigserial PRIMARY KEY, libelle varchar(60) NOT NULL);
CREATE TABLE IF NOT EXISTS grilleniveau4 (no_grilleniveau4 bigserial PRIMARY KEY, libelle varchar(60) NOT NULL);

CREATE TABLE IF NOT EXISTS groupe_taxe (
    no_groupe_taxe bigserial PRIMARY KEY,
    libelle        varchar(60) NOT NULL
);

CREATE TABLE IF NOT EXISTS saison (
    no_saison bigserial PRIMARY KEY,
    libelle   varchar(60) NOT NULL
);

-- Formats d'étiquettes (ParamEtiquettes, ParamEtiquettesModif, EtiquetteDesigner, planches d'étiquettes)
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

CREATE TABLE IF NOT EXISTS categorie1 (
    no_categorie1    bigserial PRIMARY KEY,
    libelle          varchar(60) NOT NULL,
    no_groupe_taxe   bigint REFERENCES groupe_taxe (no_groupe_taxe),
    no_saison        bigint REFERENCES saison (no_saison),
    no_etiquette     bigint REFERENCES etiquette (no_etiquette),
    no_grille_taille bigint REFERENCES grille_taille (no_grille_taille)
);

CREATE TABLE IF NOT EXISTS categorie2 (
    no_categorie2    bigserial PRIMARY KEY,
    libelle          varchar(60) NOT NULL,
    no_groupe_taxe   bigint REFERENCES groupe_taxe (no_groupe_taxe),
    no_saison        bigint REFERENCES saison (no_saison),
    no_etiquette     bigint REFERENCES etiquette (no_etiquette),
    no_grille_taille bigint REFERENCES grille_taille (no_grille_taille)
);

CREATE TABLE IF NOT EXISTS categorie3 (
    no_categorie3    bigserial PRIMARY KEY,
    libelle          varchar(60) NOT NULL,
    no_groupe_taxe   bigint REFERENCES groupe_taxe (no_groupe_taxe),
    no_saison        bigint REFERENCES saison (no_saison),
    no_etiquette     bigint REFERENCES etiquette (no_etiquette),
    no_grille_taille bigint REFERENCES grille_taille (no_grille_taille)
);

CREATE TABLE IF NOT EXISTS categorie4 (
    no_categorie4    bigserial PRIMARY KEY,
    libelle          varchar(60) NOT NULL,
    no_groupe_taxe   bigint REFERENCES groupe_taxe (no_groupe_taxe),
    no_saison        bigint REFERENCES saison (no_saison),
    no_etiquette     bigint REFERENCES etiquette (no_etiquette),
    no_grille_taille bigint REFERENCES grille_taille (no_grille_taille)
);

CREATE TABLE IF NOT EXISTS groupetheme (
    no_groupetheme bigserial PRIMARY KEY,
    libelle        varchar(60) NOT NULL
);

CREATE TABLE IF NOT EXISTS theme (
    no_theme       bigserial PRIMARY KEY,
    no_groupetheme bigint NOT NULL REFERENCES groupetheme (no_groupetheme) ON DELETE CASCADE,
    libelle        varchar(60) NOT NULL,
    quarantaine    integer NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS collection (
    no_collection      bigserial PRIMARY KEY,
    libelle            varchar(60) NOT NULL,
    date_debut         date NOT NULL,
    no_saison          bigint REFERENCES saison (no_saison),
    analyse_date_debut date,
    analyse_date_fin   date
);

-- Sociétés et magasins, tels que les joignent les listes de profils (ParamProfils, ParamGroupeProfilsModif),
-- le choix du magasin d'un profil (AvRechFile TiersMagasin) et le magasin d'un client ; la monnaie du magasin est celle
-- des bons de ses clients ; le magasin 1 est celui du poste
CREATE TABLE IF NOT EXISTS societe (
    no_societe bigserial PRIMARY KEY,
    nom        varchar(60) NOT NULL
);

-- Monnaies, magasins, familles de clients et clients que lisent les bons (CreationBons, ModifBons, MetierBon)
CREATE TABLE IF NOT EXISTS monnaies (
    no_monnaies bigserial PRIMARY KEY,
    nom         varchar(30) NOT NULL,
    symbole     varchar(5),
    code_int    varchar(3)
);

CREATE TABLE IF NOT EXISTS magasin (
    no_magasin  bigserial PRIMARY KEY,
    nom         varchar(60) NOT NULL,
    no_societe  bigint REFERENCES societe (no_societe),
    no_monnaies bigint REFERENCES monnaies (no_monnaies)
);
INSERT INTO magasin (no_magasin, nom) VALUES (1, 'MAGASIN PRINCIPAL') ON CONFLICT DO NOTHING;
DO $$ BEGIN PERFORM setval(pg_get_serial_sequence('magasin', 'no_magasin'), (SELECT max(no_magasin) FROM magasin)); END $$;

-- Familles de clients (ClientsModif, piu_Clients.MetierClient, les bons) : leur magasin, leur type (RepCommon.TypeClient)
-- et leur compte (RepCommon.TypeCompte : 1 un seul pour la famille, 0 un par membre)
CREATE TABLE IF NOT EXISTS familleclient (
    no_familleclient bigserial PRIMARY KEY,
    nom              varchar(60) NOT NULL DEFAULT '',
    no_magasin       bigint REFERENCES magasin (no_magasin),
    date_create      date NOT NULL DEFAULT current_date,
    type_client      smallint NOT NULL DEFAULT 0,
    type_compte      smallint NOT NULL DEFAULT 0
);

-- Clients (membre) : les campagnes de publipostage les lisent, ClientsModif les saisit (piu_Clients.MetierClient) ;
-- tel1 est le téléphone portable, tel2 le fixe ; jj/mm/aa 1 la date de naissance, 2 et 3 les événements ;
-- sex : RepCommon.Sexe ; password : empreinte MD5 du code de la carte
CREATE TABLE IF NOT EXISTS membre (
    no_membre        bigserial PRIMARY KEY,
    nom              text NOT NULL DEFAULT '',
    prenom           text NOT NULL DEFAULT '',
    tel1             text NOT NULL DEFAULT '',
    no_familleclient bigint REFERENCES familleclient (no_familleclient),
    ident            varchar(20) NOT NULL DEFAULT '',
    tel2             varchar(20) NOT NULL DEFAULT '',
    mail             varchar(100) NOT NULL DEFAULT '',
    jj1 smallint NOT NULL DEFAULT 0, mm1 smallint NOT NULL DEFAULT 0, aa1 smallint NOT NULL DEFAULT 0,
    jj2 smallint NOT NULL DEFAULT 0, mm2 smallint NOT NULL DEFAULT 0, aa2 smallint NOT NULL DEFAULT 0,
    jj3 smallint NOT NULL DEFAULT 0, mm3 smallint NOT NULL DEFAULT 0, aa3 smallint NOT NULL DEFAULT 0,
    crit1 smallint NOT NULL DEFAULT 0, crit2 smallint NOT NULL DEFAULT 0, crit3 smallint NOT NULL DEFAULT 0,
    comptedepart     numeric(10, 2),
    raisonsociale    varchar(60) NOT NULL DEFAULT '',
    code_naf         varchar(10) NOT NULL DEFAULT '',
    siret            varchar(20) NOT NULL DEFAULT '',
    tva_intra        varchar(20) NOT NULL DEFAULT '',
    rcs              varchar(60) NOT NULL DEFAULT '',
    sex              smallint NOT NULL DEFAULT 0,
    password         varchar(32)
);

-- Adresse d'un client (ClientsModif) : tel1 est son autre téléphone
CREATE TABLE IF NOT EXISTS adresses (
    no_adresses bigserial PRIMARY KEY,
    no_membre   bigint NOT NULL REFERENCES membre (no_membre) ON DELETE CASCADE,
    adresse1    varchar(60) NOT NULL DEFAULT '',
    adresse2    varchar(60) NOT NULL DEFAULT '',
    adresse3    varchar(60) NOT NULL DEFAULT '',
    code_postal varchar(10) NOT NULL DEFAULT '',
    ville       varchar(60) NOT NULL DEFAULT '',
    tel1        varchar(20) NOT NULL DEFAULT '',
    fax         varchar(20) NOT NULL DEFAULT '',
    no_pays     bigint REFERENCES pays (no_pays)
);

-- Types de cartes de fidélité ; le type 1 est celui des nouveaux clients (OptionClient.CarteDefaut)
CREATE TABLE IF NOT EXISTS type_carte (
    no_type_carte bigserial PRIMARY KEY,
    libelle       varchar(60) NOT NULL
);
INSERT INTO type_carte (no_type_carte, libelle) VALUES (1, 'CARTE DE FIDÉLITÉ') ON CONFLICT DO NOTHING;
DO $$ BEGIN PERFORM setval(pg_get_serial_sequence('type_carte', 'no_type_carte'), (SELECT max(no_type_carte) FROM type_carte)); END $$;

-- Cartes de fidélité des clients (ClientsModif, ListeCartes.PrintCarte) : solde est le compte de la carte
CREATE TABLE IF NOT EXISTS carte (
    no_carte      bigserial PRIMARY KEY,
    no_membre     bigint NOT NULL REFERENCES membre (no_membre) ON DELETE CASCADE,
    no_type_carte bigint NOT NULL REFERENCES type_carte (no_type_carte),
    solde         numeric(10, 2) NOT NULL DEFAULT 0,
    date_create   date NOT NULL DEFAULT current_date
);

-- Code client : le code barre de la carte
CREATE TABLE IF NOT EXISTS code (
    no_code  bigserial PRIMARY KEY,
    code     varchar(20) NOT NULL UNIQUE,
    no_carte bigint NOT NULL REFERENCES carte (no_carte) ON DELETE CASCADE
);

-- Listes de diffusion des clients (ParamCliDiffusion, ParamCliDiffusionModif, MetierCliDiffusion)
CREATE TABLE IF NOT EXISTS clidiffusion (
    no_clidiffusion bigserial PRIMARY KEY,
    libelle         varchar(60) NOT NULL,
    canal           integer NOT NULL DEFAULT 0
);
-- Listes de diffusion auxquelles chaque client est inscrit (ClientsModif, BrowseCliDiffusion)
CREATE TABLE IF NOT EXISTS membre_clidiffusion (
    no_membre       bigint NOT NULL REFERENCES membre (no_membre) ON DELETE CASCADE,
    no_clidiffusion bigint NOT NULL REFERENCES clidiffusion (no_clidiffusion) ON DELETE CASCADE,
    PRIMARY KEY (no_membre, no_clidiffusion)
);

-- Bons d'achat et de réduction (ListeBons, CreationBons, ModifBons, MetierBon)
CREATE TABLE IF NOT EXISTS bon (
    no_bon       bigserial PRIMARY KEY,
    dateemis     timestamp NOT NULL DEFAULT now(),
    typebon      smallint NOT NULL DEFAULT 0,
    libelle      varchar(50) NOT NULL,
    montant      numeric(10, 2) NOT NULL DEFAULT 0,
    p100         numeric(5, 2),
    pluscher     boolean NOT NULL DEFAULT false,
    seuil        numeric(10, 2) NOT NULL DEFAULT 0,
    no_monnaies  bigint NOT NULL REFERENCES monnaies (no_monnaies),
    no_membre    bigint REFERENCES membre (no_membre),
    datevalidite date
);

-- Groupes de promotions et leurs composants (ListePromoGroup, SaisiePormo, PromoGroup, PromoUnite)
CREATE TABLE IF NOT EXISTS promogroup (
    no_promogroup bigserial PRIMARY KEY,
    libelle       varchar(50) NOT NULL,
    vterfs        boolean NOT NULL DEFAULT false,
    solde         boolean NOT NULL DEFAULT false,
    isnonlimite   boolean NOT NULL DEFAULT false,
    pourcentage   numeric(5, 2) NOT NULL DEFAULT 0,
    isfixe        boolean NOT NULL DEFAULT false,
    pvfixe        numeric(10, 2) NOT NULL DEFAULT 0,
    isdernier     boolean NOT NULL DEFAULT false,
    isroundeuro   boolean NOT NULL DEFAULT false,
    remisemontant boolean NOT NULL DEFAULT false,
    montantbase   numeric(10, 2) NOT NULL DEFAULT 0,
    montantremise numeric(10, 2) NOT NULL DEFAULT 0,
    tousles       boolean NOT NULL DEFAULT false
);

CREATE TABLE IF NOT EXISTS promounite (
    no_promounite bigserial PRIMARY KEY,
    no_promogroup bigint NOT NULL REFERENCES promogroup (no_promogroup) ON DELETE CASCADE,
    qte           integer NOT NULL DEFAULT 1,
    filtrexml     text
);

-- Modèles, leurs déclinaisons (critmod) et leur stock par magasin, filtrés par les promotions et les plans de soldes
CREATE TABLE IF NOT EXISTS modele (
    no_modele bigserial PRIMARY KEY,
    code      varchar(20) NOT NULL,
    nom       varchar(60) NOT NULL,
    pv        numeric(10, 2) NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS critmod (
    no_critmod bigserial PRIMARY KEY,
    no_modele  bigint NOT NULL REFERENCES modele (no_modele) ON DELETE CASCADE,
    taille     varchar(10),
    couleur    varchar(30)
);

CREATE TABLE IF NOT EXISTS stock (
    no_critmod bigint NOT NULL REFERENCES critmod (no_critmod) ON DELETE CASCADE,
    no_magasin bigint NOT NULL REFERENCES magasin (no_magasin) ON DELETE CASCADE,
    qte        integer NOT NULL DEFAULT 0,
    PRIMARY KEY (no_critmod, no_magasin)
);

-- Plans de soldes ou de promotions et leurs prix soldés par déclinaison (ListeSoldes, PlanSolde, MetierSolde)
CREATE TABLE IF NOT EXISTS soldeentete (
    no_soldeentete bigserial PRIMARY KEY,
    libelle        varchar(60) NOT NULL,
    datedebut      date,
    datefin        date,
    arrondi        numeric(6, 2) NOT NULL DEFAULT 0.01,
    sensarrondi    smallint NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS soldeprix (
    no_soldeentete bigint NOT NULL REFERENCES soldeentete (no_soldeentete) ON DELETE CASCADE,
    no_critmod     bigint NOT NULL REFERENCES critmod (no_critmod) ON DELETE CASCADE,
    prix           numeric(10, 2) NOT NULL,
    PRIMARY KEY (no_soldeentete, no_critmod)
);

-- Campagnes de publipostage (Mailing : ListePublipostage, BrowseStat, BMailingFilter, SaisieSMS, MetierMailing) :
-- support 0 courrier, 1 e-mail, 2 SMS ; sms_message est le texte du SMS, ses balises #Nom#, #Prenom# remplacées pour chaque client
CREATE TABLE IF NOT EXISTS mailing (
    no_mailing bigserial PRIMARY KEY,
    libelle text NOT NULL DEFAULT '',
    date_exp timestamp,
    support smallint NOT NULL DEFAULT 0,
    sms_message text NOT NULL DEFAULT ''
);
-- Statistiques de chaque campagne
CREATE TABLE IF NOT EXISTS mailing_info (
    no_mailing_info bigserial PRIMARY KEY,
    no_mailing bigint NOT NULL REFERENCES mailing ON DELETE CASCADE,
    nom text NOT NULL,
    num numeric NOT NULL DEFAULT 0
);
-- Filtres avec lesquels les clients de chaque campagne ont été choisis
CREATE TABLE IF NOT EXISTS mailing_filtre (
    no_mailing_filtre bigserial PRIMARY KEY,
    no_mailing bigint NOT NULL REFERENCES mailing ON DELETE CASCADE,
    filtre text NOT NULL
);
-- Clients de chaque campagne
CREATE TABLE IF NOT EXISTS mailing_membre (
    no_mailing bigint NOT NULL REFERENCES mailing ON DELETE CASCADE,
    no_membre bigint NOT NULL REFERENCES membre ON DELETE CASCADE,
    PRIMARY KEY (no_mailing, no_membre)
);

-- Photos des collections (SqlPhotosCollection.Diaporama), rangées par numéro de séquence
CREATE SEQUENCE IF NOT EXISTS sequencephoto_seq;

CREATE TABLE IF NOT EXISTS photo (
    no_photo         bigserial PRIMARY KEY,
    no_sequencephoto bigint NOT NULL,
    image            bytea NOT NULL
);

-- Profils de connexion (ParamProfils, ParamProfilsModif, MetierProfil) ; 16384 est le profil administrateur intégré
CREATE TABLE IF NOT EXISTS profil (
    no_profil        bigserial PRIMARY KEY,
    utilisateur      varchar(60) NOT NULL,
    type_prog        integer NOT NULL DEFAULT 0,
    flag             integer NOT NULL DEFAULT 0,
    work             integer NOT NULL DEFAULT 1,
    no_magasin       bigint REFERENCES magasin (no_magasin) ON DELETE SET NULL,
    no_sequencephoto bigint,
    icon             bytea,
    tel              varchar(20),
    poste            varchar(20),
    email            varchar(100),
    xmlfilter        text,
    outside          boolean NOT NULL DEFAULT false,
    start_prog       varchar(255),
    work_hd          time,
    work_hf          time,
    work_days        integer,
    work_months      integer,
    rights           text,
    password         varchar(128),
    parametres       text
);
ALTER TABLE profil ALTER COLUMN password TYPE varchar(128);

INSERT INTO profil (no_profil, utilisateur, type_prog, rights) VALUES (16384, 'Administrateur', 0, '*') ON CONFLICT DO NOTHING;

-- Groupes de profils (ParamGroupeProfils, ParamGroupeProfilsModif, MetierGroupeProfils) : un groupe de droits,
-- ou une liste de diffusion système (droits '*', nommée par une valeur de piu_Systeme.IMail.TypeInfoSyst) ;
-- leurs membres (VTabPageGroupes, VTabPageListesDiffusion, PMGroupProfil)
CREATE TABLE IF NOT EXISTS groupe_profils (
    no_groupe_profils bigserial PRIMARY KEY,
    groupname         varchar(60) NOT NULL,
    rights            text NOT NULL DEFAULT ''
);

CREATE TABLE IF NOT EXISTS groupe_profils_composition (
    no_groupe_profils bigint NOT NULL REFERENCES groupe_profils (no_groupe_profils) ON DELETE CASCADE,
    no_profil         bigint NOT NULL REFERENCES profil (no_profil) ON DELETE CASCADE,
    recoit            boolean NOT NULL DEFAULT true,
    PRIMARY KEY (no_groupe_profils, no_profil)
);

INSERT INTO groupe_profils (groupname, rights)
SELECT l.nom, '*' FROM (VALUES ('Replication'), ('TachesPlanifiees'), ('Administration')) AS l (nom)
WHERE NOT EXISTS (SELECT 1 FROM groupe_profils g WHERE g.groupname = l.nom AND g.rights = '*');

INSERT INTO groupe_profils_composition (no_groupe_profils, no_profil)
SELECT no_groupe_profils, 16384 FROM groupe_profils WHERE rights = '*' ON CONFLICT DO NOTHING;

-- Messagerie interne des profils (piu_Systeme.IMail.MetierMsg : message de bienvenue d'un nouveau profil)
CREATE TABLE IF NOT EXISTS message (
    no_message  bigserial PRIMARY KEY,
    no_profil   bigint NOT NULL REFERENCES profil (no_profil) ON DELETE CASCADE,
    expediteur  varchar(60) NOT NULL,
    sujet       varchar(255) NOT NULL,
    corps       text NOT NULL,
    date_envoi  timestamp NOT NULL DEFAULT now()
);

-- Étiquettes : colonnes des formats ajoutées à une base déjà créée, et données des planches
-- (EtiquettesZone, EtiquettesTicket, EtiquettesMagasin, EtiquettesCodeGuid)
ALTER TABLE etiquette ADD COLUMN IF NOT EXISTS typeetiquette integer NOT NULL DEFAULT 0;
ALTER TABLE etiquette ADD COLUMN IF NOT EXISTS reduction numeric(12,4) NOT NULL DEFAULT 0;
ALTER TABLE etiquette ADD COLUMN IF NOT EXISTS debut_edition numeric(12,4) NOT NULL DEFAULT 0;
ALTER TABLE etiquette ADD COLUMN IF NOT EXISTS decalage numeric(4,0) NOT NULL DEFAULT 0;
ALTER TABLE etiquette ADD COLUMN IF NOT EXISTS xml_def text;
ALTER TABLE etiquette ADD COLUMN IF NOT EXISTS defaultprinter varchar(128);
ALTER TABLE etiquette ADD COLUMN IF NOT EXISTS defaultpaper varchar(64);
ALTER TABLE etiquette ADD COLUMN IF NOT EXISTS quarantaine smallint NOT NULL DEFAULT 0;

-- Paramètres (UserParams.GetString, ParamsCodeZoneCodeBarre) et leur lecture en SQL (getparam('autoport'))
CREATE TABLE IF NOT EXISTS parametre (
    cle                   varchar(64) PRIMARY KEY,
    valeur                text
);
CREATE OR REPLACE FUNCTION getparam(text) RETURNS text LANGUAGE sql STABLE AS $$ SELECT valeur FROM parametre WHERE cle = $1 $$;

-- Données des étiquettes : articles, serveurs de réplication et leurs magasins (vues _view_ticketqrcode et
-- _view_magasinqrcode, créées par leurs fenêtres), références (vue _view_code_guid) ; les clients sont dans membre
CREATE TABLE IF NOT EXISTS article (
    no_article            bigserial PRIMARY KEY,
    code                  varchar(20) NOT NULL,
    designation           varchar(80),
    prix                  numeric(12,2) NOT NULL DEFAULT 0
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
-- Magasins (ParamMagasins, ParamMagasinsc, ParamMagasinsd, ParamMagasinsModif, MetierMagasin) : leurs colonnes après
-- celles des profils et des bons ; ordre est leur ordre dans les saisies, parametres leurs paramètres (MetierParametre, en XML)
ALTER TABLE societe ADD COLUMN IF NOT EXISTS siret varchar(20);
ALTER TABLE magasin
    ADD COLUMN IF NOT EXISTS code_magasin      smallint NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS adresse1          varchar(60),
    ADD COLUMN IF NOT EXISTS adresse2          varchar(60),
    ADD COLUMN IF NOT EXISTS adresse3          varchar(60),
    ADD COLUMN IF NOT EXISTS code_postal       varchar(10),
    ADD COLUMN IF NOT EXISTS ville             varchar(60),
    ADD COLUMN IF NOT EXISTS no_pays           bigint REFERENCES pays (no_pays),
    ADD COLUMN IF NOT EXISTS no_monnaies_sd    bigint REFERENCES monnaies (no_monnaies),
    ADD COLUMN IF NOT EXISTS code_depot        bigint REFERENCES magasin (no_magasin),
    ADD COLUMN IF NOT EXISTS tel1              varchar(20),
    ADD COLUMN IF NOT EXISTS tel2              varchar(20),
    ADD COLUMN IF NOT EXISTS tel3              varchar(20),
    ADD COLUMN IF NOT EXISTS fax               varchar(20),
    ADD COLUMN IF NOT EXISTS mail1             varchar(100),
    ADD COLUMN IF NOT EXISTS web1              varchar(100),
    ADD COLUMN IF NOT EXISTS siret             varchar(20),
    ADD COLUMN IF NOT EXISTS codefederal       varchar(20),
    ADD COLUMN IF NOT EXISTS codeprovinciale   varchar(20),
    ADD COLUMN IF NOT EXISTS fact_lib          varchar(60),
    ADD COLUMN IF NOT EXISTS latitude          varchar(20),
    ADD COLUMN IF NOT EXISTS longitude         varchar(20),
    ADD COLUMN IF NOT EXISTS no_logo           bigint,
    ADD COLUMN IF NOT EXISTS no_logo_ticket    bigint,
    ADD COLUMN IF NOT EXISTS no_logo_etiquette bigint,
    ADD COLUMN IF NOT EXISTS situation_geo     integer NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS taille            integer NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS attributs         integer NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS jours_ouverture   integer NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS exterieur         boolean NOT NULL DEFAULT false,
    ADD COLUMN IF NOT EXISTS en_pvht           boolean NOT NULL DEFAULT false,
    ADD COLUMN IF NOT EXISTS ordre             integer NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS parametres        text,
    ADD COLUMN IF NOT EXISTS dimanche_hd varchar(5), ADD COLUMN IF NOT EXISTS dimanche_hf varchar(5),
    ADD COLUMN IF NOT EXISTS lundi_hd varchar(5), ADD COLUMN IF NOT EXISTS lundi_hf varchar(5),
    ADD COLUMN IF NOT EXISTS mardi_hd varchar(5), ADD COLUMN IF NOT EXISTS mardi_hf varchar(5),
    ADD COLUMN IF NOT EXISTS mercredi_hd varchar(5), ADD COLUMN IF NOT EXISTS mercredi_hf varchar(5),
    ADD COLUMN IF NOT EXISTS jeudi_hd varchar(5), ADD COLUMN IF NOT EXISTS jeudi_hf varchar(5),
    ADD COLUMN IF NOT EXISTS vendredi_hd varchar(5), ADD COLUMN IF NOT EXISTS vendredi_hf varchar(5),
    ADD COLUMN IF NOT EXISTS samedi_hd varchar(5), ADD COLUMN IF NOT EXISTS samedi_hf varchar(5);

-- Les magasins vus comme magasin crédité (c) et débité (d) d'un transfert (ParamMagasinsc, ParamMagasinsd)
DROP VIEW IF EXISTS _view_magasinc, _view_magasind;
CREATE VIEW _view_magasinc AS SELECT m.no_magasin AS no_magasinc, m.* FROM magasin AS m;
CREATE VIEW _view_magasind AS SELECT m.no_magasin AS no_magasind, m.* FROM magasin AS m;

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

-- Parités des monnaies (ParamMonnaies, ParamMonnaiesModif, ParamPariteModif, MetierMonnaiesParites)
CREATE TABLE IF NOT EXISTS parites (
    no_parites    bigserial PRIMARY KEY,
    no_monnaies   bigint NOT NULL REFERENCES monnaies (no_monnaies) ON DELETE CASCADE,
    date_validite date NOT NULL DEFAULT current_date,
    parite        numeric(12,6) NOT NULL DEFAULT 1
);
-- La monnaie du premier magasin : l'euro, avec sa première parité comme l'écrit la fenêtre des monnaies
INSERT INTO monnaies (nom, symbole, code_int) SELECT 'Euro', '€', 'EUR' WHERE NOT EXISTS (SELECT 1 FROM monnaies WHERE code_int = 'EUR');
INSERT INTO parites (no_monnaies, date_validite, parite)
    SELECT m.no_monnaies, current_date, 1 FROM monnaies m WHERE m.code_int = 'EUR' AND NOT EXISTS (SELECT 1 FROM parites p WHERE p.no_monnaies = m.no_monnaies);
UPDATE magasin SET no_monnaies = (SELECT min(no_monnaies) FROM monnaies WHERE code_int = 'EUR') WHERE no_magasin = 1 AND no_monnaies IS NULL;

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

-- Sociétés (ParamSocietes, ParamSocietesModif, MetierSociete) : leurs coordonnées, mentions légales, facturation et logo
ALTER TABLE societe
    ADD COLUMN IF NOT EXISTS adresse1 varchar(60),
    ADD COLUMN IF NOT EXISTS adresse2 varchar(60),
    ADD COLUMN IF NOT EXISTS adresse3 varchar(60),
    ADD COLUMN IF NOT EXISTS code_postal varchar(10),
    ADD COLUMN IF NOT EXISTS ville varchar(60),
    ADD COLUMN IF NOT EXISTS no_pays bigint REFERENCES pays (no_pays),
    ADD COLUMN IF NOT EXISTS tel varchar(20),
    ADD COLUMN IF NOT EXISTS fax varchar(20),
    ADD COLUMN IF NOT EXISTS mail1 varchar(100),
    ADD COLUMN IF NOT EXISTS web1 varchar(100),
    ADD COLUMN IF NOT EXISTS siret varchar(14),
    ADD COLUMN IF NOT EXISTS code_naf varchar(6),
    ADD COLUMN IF NOT EXISTS tva_intra varchar(20),
    ADD COLUMN IF NOT EXISTS ordrecheque varchar(60),
    ADD COLUMN IF NOT EXISTS fact_lib text,
    ADD COLUMN IF NOT EXISTS codefsoc varchar(3),
    ADD COLUMN IF NOT EXISTS formejuridique varchar(20),
    ADD COLUMN IF NOT EXISTS capitalsocial varchar(20),
    ADD COLUMN IF NOT EXISTS rcs varchar(40),
    ADD COLUMN IF NOT EXISTS villedugreffe varchar(40),
    ADD COLUMN IF NOT EXISTS rm varchar(40),
    ADD COLUMN IF NOT EXISTS date_exercice date,
    ADD COLUMN IF NOT EXISTS no_sequencephoto bigint;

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
ALTER TABLE groupe_taxe ADD COLUMN IF NOT EXISTS code_tva integer NOT NULL DEFAULT 0;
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

-- Sites internet, dans la forme la plus simple que lit la classification
CREATE TABLE IF NOT EXISTS informations_site_internet (
    no_informations_site_internet bigserial PRIMARY KEY,
    nom              varchar(60) NOT NULL
);

-- Classification des articles : rayons, familles, sous-familles (ParamRFS, ParamRFSRFSModif, MetierClassification).
-- t_coderef (le code complet : celui du parent suivi du sien) et t_niveau (0 au rayon) sont tenus par la base.
CREATE TABLE IF NOT EXISTS classification (
    no_classification      bigserial PRIMARY KEY,
    no_classification_lien bigint REFERENCES classification (no_classification),
    code                   varchar(10) NOT NULL DEFAULT '',
    t_coderef              varchar(60) NOT NULL DEFAULT '',
    t_niveau               integer NOT NULL DEFAULT 0,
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
        NEW.t_niveau := 0;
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
