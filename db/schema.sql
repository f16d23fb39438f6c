-- Tables read by jsonstockvehiclewwexportcsv (PostgreSQL, unquoted names).
CREATE TABLE IF NOT EXISTS JsonStockVehicle (
   tbCountry              char(3)      NOT NULL,
   CCSGrupoID             char(20)     NOT NULL,
   SVvehiSucursalId       bigint       NOT NULL,
   SVRecordId             char(30)     NOT NULL,
   SVvehiSucursal         varchar(100),
   SVvehiEmpresaId        bigint,
   SVvehiEmpresa          varchar(100),
   SVvehiCondicionId      bigint,
   SVvehiCondicion        varchar(100),
   SVvehiNumero_VIN       varchar(40),
   SVvehiCodigo_Interno   varchar(40),
   SvvehHomologado        smallint,
   SVvehiDocumento_Compra varchar(40),
   SVvehiFecha_Documento  date,
   SVvehiFecha_Ingreso    date,
   SVvehiFechaProceso     date,
   SVVehCargaFecha        date,
   SVvehCargaHora         char(8),
   SVvehiSucursalComuna   varchar(100),
   SVvehiNuevo_Usado      boolean,
   SVvehiNumero_Motor     varchar(40),
   SVvehiPlaca_Patente    varchar(20),
   SVvehiColor            varchar(40),
   SVvehiMarca            varchar(60),
   SVvehiModelo           varchar(100),
   SVvehiVersion          varchar(100),
   SVvehiAgno             smallint,
   SVvehiCosto_Compra     bigint,
   SVvehiEstado           varchar(40),
   SVvehiNumero_Documento bigint,
   SVvehiGastos           bigint,
   SVvehiNumero_Serie     varchar(40),
   PRIMARY KEY (tbCountry, CCSGrupoID, SVvehiSucursalId, SVRecordId)
);

-- A user's saved settings (grid state, column choice) as XML.
CREATE TABLE IF NOT EXISTS UserCustomizations (
   UserCustomizationsId    varchar(40)  NOT NULL,
   UserCustomizationsKey   varchar(200) NOT NULL,
   UserCustomizationsValue text,
   PRIMARY KEY (UserCustomizationsId, UserCustomizationsKey)
);
