-- PostgreSQL schema of SyveRo's CnUsuarios context (mapping: src/TORTEZAUsuarios.rlinq).
CREATE TABLE clinicas (
  Id serial PRIMARY KEY,
  RazaoSocial varchar(150),
  NomeFantasia varchar(150),
  EMail varchar(150),
  Telefone varchar(40),
  NomePastaConfig varchar(150),
  Contato varchar(100)
);
CREATE TABLE usuarios_web (
  Id serial PRIMARY KEY,
  Login varchar(60) NOT NULL,
  Senha varchar(60),
  Validade timestamp,
  ProximaTrocaSenha timestamp,
  Idprofissional varchar(40),
  Email varchar(150),
  Sobrenome varchar(100),
  Nome varchar(100)
);
CREATE TABLE clinicas_usuarios (
  Id serial PRIMARY KEY,
  IdUsuarioWeb integer NOT NULL REFERENCES usuarios_web (Id) ON DELETE CASCADE,
  IdClinica integer NOT NULL REFERENCES clinicas (Id) ON DELETE CASCADE
);
CREATE TABLE remessas (
  Id serial PRIMARY KEY,
  Idprofissional varchar(40),
  Data timestamp,
  IdClinica integer REFERENCES clinicas (Id) ON DELETE SET NULL
);
CREATE TABLE atendimento (
  ID serial PRIMARY KEY,
  IDCLINICA integer REFERENCES clinicas (Id) ON DELETE SET NULL
);
