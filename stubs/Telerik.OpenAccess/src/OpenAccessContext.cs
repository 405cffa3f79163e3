// Stands for Telerik OpenAccess's context (OpenAccessContext, IUnitOfWork, ObjectKey, RefreshMode): reads the
// mapped tables into the entity classes over ADO.NET, tracks the objects it hands out and writes inserts,
// updates and deletes with parameters on SaveChanges. Backends: "firebird" (FirebirdSql.Data.FirebirdClient)
// and "postgresql" (Npgsql). The first constructor argument is a connection string name in the program's
// .config, or else the connection string itself.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Telerik.OpenAccess.Metadata;

namespace Telerik.OpenAccess
{
    public enum RefreshMode { OverwriteChangesFromStore, PreserveChanges }

    public class ObjectKey
    {
        public ObjectKey(string typeName, object id) { TypeName = typeName; Id = id; }
        public string TypeName { get; private set; }
        public object Id { get; private set; }
    }

    public interface IUnitOfWork
    {
        void Add(object entity);
        void Delete(object entity);
        void SaveChanges();
        void ClearChanges();
        IQueryable<T> GetAll<T>();
        T GetObjectByKey<T>(ObjectKey key);
    }

    public abstract class OpenAccessContextBase : IDisposable
    {
        private sealed class Entrada
        {
            public object Obj;
            public MapaClasse Mapa;
            public Dictionary<string, object> Foto;   // column values as last read or written; null while new
            public bool Removido;
        }

        private sealed class PorReferencia : IEqualityComparer<object>
        {
            public new bool Equals(object a, object b) { return ReferenceEquals(a, b); }
            public int GetHashCode(object o) { return RuntimeHelpers.GetHashCode(o); }
        }

        private readonly string cadeia;
        private readonly BackendConfiguration backend;
        private readonly Dictionary<Type, MapaClasse> mapas;
        private DbConnection conexao;
        private readonly Dictionary<Type, Dictionary<object, Entrada>> identidade = new Dictionary<Type, Dictionary<object, Entrada>>();
        private readonly Dictionary<object, Entrada> porObjeto = new Dictionary<object, Entrada>(new PorReferencia());
        private readonly List<Entrada> novos = new List<Entrada>();

        /// <summary>The .config's connection strings, read once: under Mono, opening a Firebird connection leaves
        /// ConfigurationManager.ConnectionStrings without them for the rest of the process.</summary>
        private static readonly Dictionary<string, string> CadeiasDoConfig = ConfigurationManager.ConnectionStrings.Cast<ConnectionStringSettings>()
            .GroupBy(c => c.Name).ToDictionary(g => g.Key, g => g.Last().ConnectionString);

        protected OpenAccessContextBase(string connectionStringName, BackendConfiguration backendConfiguration, MetadataSource metadataSource)
        {
            string cs;
            cadeia = CadeiasDoConfig.TryGetValue(connectionStringName, out cs) ? cs : connectionStringName;
            backend = backendConfiguration;
            mapas = metadataSource.Ler();
        }

        private bool Firebird { get { return string.Equals(backend.Backend, "firebird", StringComparison.OrdinalIgnoreCase); } }

        /// <summary>The context's open connection.</summary>
        public DbConnection Connection
        {
            get
            {
                if (conexao == null)
                {
                    if (Firebird) conexao = new FirebirdSql.Data.FirebirdClient.FbConnection(cadeia);
                    else if (string.Equals(backend.Backend, "postgresql", StringComparison.OrdinalIgnoreCase)) conexao = new Npgsql.NpgsqlConnection(cadeia);
                    else throw new NotSupportedException("Backend '" + backend.Backend + "'");
                }
                if (conexao.State != ConnectionState.Open) conexao.Open();
                return conexao;
            }
        }

        private string Q(string nome) { return "\"" + (Firebird ? nome.ToUpperInvariant() : nome.ToLowerInvariant()) + "\""; }

        private MapaClasse Mapa(Type t)
        {
            MapaClasse m;
            if (!mapas.TryGetValue(t, out m)) throw new InvalidOperationException("Type " + t.FullName + " is not mapped");
            return m;
        }

        private Dictionary<object, Entrada> Identidade(Type t)
        {
            Dictionary<object, Entrada> d;
            if (!identidade.TryGetValue(t, out d)) identidade[t] = d = new Dictionary<object, Entrada>();
            return d;
        }

        public IQueryable<T> GetAll<T>()
        {
            Mapa(typeof(T));
            return new Consulta<T>(Expression.Constant(new EnumerableQuery<T>(new Fonte<T>(this)), typeof(IQueryable<T>)));
        }

        internal List<T> Listar<T>()
        {
            var passe = new HashSet<Type>();
            Carregar(Mapa(typeof(T)), passe, false);
            Ligar(passe);
            return Identidade(typeof(T)).Values.Where(e => !e.Removido).Select(e => (T)e.Obj).ToList();
        }

        public T GetObjectByKey<T>(ObjectKey key)
        {
            Listar<T>();
            Entrada e;
            return Identidade(typeof(T)).TryGetValue(Converter(key.Id, Mapa(typeof(T)).Chave.Propriedade.PropertyType), out e) && !e.Removido ? (T)e.Obj : default(T);
        }

        public void Add(object entity)
        {
            if (entity == null) throw new ArgumentNullException("entity");
            Entrada e;
            if (porObjeto.TryGetValue(entity, out e)) { e.Removido = false; return; }
            e = new Entrada { Obj = entity, Mapa = Mapa(entity.GetType()) };
            novos.Add(e);
            porObjeto[entity] = e;
        }

        public void Delete(object entity)
        {
            if (entity == null) throw new ArgumentNullException("entity");
            Entrada e;
            if (!porObjeto.TryGetValue(entity, out e)) throw new InvalidOperationException("Object is not managed by this context");
            if (e.Foto == null) { novos.Remove(e); porObjeto.Remove(entity); }
            else e.Removido = true;
        }

        /// <summary>Drops pending inserts and deletes and puts read values back into changed objects.</summary>
        public void ClearChanges()
        {
            foreach (Entrada e in novos) porObjeto.Remove(e.Obj);
            novos.Clear();
            foreach (Entrada e in porObjeto.Values)
            {
                e.Removido = false;
                foreach (MapaCampo c in e.Mapa.Campos)
                    if (c.Propriedade.CanWrite) c.Propriedade.SetValue(e.Obj, e.Foto[c.Coluna]);
            }
        }

        public void Refresh(RefreshMode mode, params object[] entities)
        {
            IEnumerable<Type> tipos = entities != null && entities.Length > 0 ? entities.Select(o => o.GetType()) : identidade.Keys.ToList();
            var passe = new HashSet<Type>();
            foreach (Type t in tipos.Distinct()) Carregar(Mapa(t), passe, mode == RefreshMode.OverwriteChangesFromStore);
            Ligar(passe);
        }

        public void SaveChanges()
        {
            DbConnection cn = Connection;
            var depois = new List<Action>();
            var inseridos = new HashSet<Entrada>();
            using (DbTransaction tx = cn.BeginTransaction(backend.ConnectionPool.IsolationLevel))
            {
                try
                {
                    foreach (Entrada e in novos.ToList()) Inserir(e, tx, inseridos, depois);
                    foreach (Entrada e in porObjeto.Values.Where(x => x.Foto != null && !x.Removido).ToList()) Atualizar(e, tx, depois);
                    foreach (Entrada e in porObjeto.Values.Where(x => x.Removido).ToList())
                    {
                        Executar(tx, "DELETE FROM " + Q(e.Mapa.Tabela) + " WHERE " + Q(e.Mapa.Chave.Coluna) + " = @p0", new[] { e.Foto[e.Mapa.Chave.Coluna] }, false);
                        Entrada x = e;
                        depois.Add(() => { Identidade(x.Mapa.Tipo).Remove(x.Foto[x.Mapa.Chave.Coluna]); porObjeto.Remove(x.Obj); });
                    }
                    tx.Commit();
                }
                catch
                {
                    tx.Rollback();
                    foreach (Entrada e in inseridos) if (e.Foto == null) e.Mapa.Chave.Propriedade.SetValue(e.Obj, Converter(null, e.Mapa.Chave.Propriedade.PropertyType));
                    throw;
                }
            }
            foreach (Action a in depois) a();
        }

        private void Inserir(Entrada e, DbTransaction tx, HashSet<Entrada> feitos, List<Action> depois)
        {
            if (e.Foto != null || !feitos.Add(e)) return;
            foreach (MapaRelacao r in e.Mapa.Referencias)
            {
                object alvo = r.Propriedade.GetValue(e.Obj);
                Entrada ea;
                if (alvo != null && porObjeto.TryGetValue(alvo, out ea) && ea.Foto == null && novos.Contains(ea)) Inserir(ea, tx, feitos, depois);
            }
            CopiarChavesDasReferencias(e);
            MapaCampo chave = e.Mapa.Chave;
            object k = chave.Propriedade.GetValue(e.Obj);
            bool gerar = k == null || k.Equals(Converter(null, chave.Propriedade.PropertyType));
            List<string> cols = e.Mapa.Colunas().Where(c => !(gerar && c.Equals(chave.Coluna, StringComparison.OrdinalIgnoreCase))).ToList();
            string sql = "INSERT INTO " + Q(e.Mapa.Tabela) + " (" + string.Join(", ", cols.Select(Q)) + ") VALUES ("
                + string.Join(", ", cols.Select((c, i) => "@p" + i)) + ")" + (gerar ? " RETURNING " + Q(chave.Coluna) : "");
            object novo = Executar(tx, sql, cols.Select(c => Atual(e, c)).ToArray(), gerar);
            if (gerar) chave.Propriedade.SetValue(e.Obj, Converter(novo, chave.Propriedade.PropertyType));
            Dictionary<string, object> foto = Fotografar(e);
            depois.Add(() => { e.Foto = foto; novos.Remove(e); Identidade(e.Mapa.Tipo)[foto[chave.Coluna]] = e; });
        }

        private void Atualizar(Entrada e, DbTransaction tx, List<Action> depois)
        {
            CopiarChavesDasReferencias(e);
            Dictionary<string, object> foto = Fotografar(e);
            List<string> mudou = foto.Keys.Where(c => !Equals(foto[c], e.Foto[c])).ToList();
            if (mudou.Count == 0) return;
            object chaveAntiga = e.Foto[e.Mapa.Chave.Coluna];
            string sql = "UPDATE " + Q(e.Mapa.Tabela) + " SET " + string.Join(", ", mudou.Select((c, i) => Q(c) + " = @p" + i))
                + " WHERE " + Q(e.Mapa.Chave.Coluna) + " = @p" + mudou.Count;
            Executar(tx, sql, mudou.Select(c => foto[c]).Concat(new[] { chaveAntiga }).ToArray(), false);
            depois.Add(() =>
            {
                e.Foto = foto;
                Dictionary<object, Entrada> id = Identidade(e.Mapa.Tipo);
                id.Remove(chaveAntiga);
                id[foto[e.Mapa.Chave.Coluna]] = e;
            });
        }

        private object Executar(DbTransaction tx, string sql, object[] valores, bool escalar)
        {
            using (DbCommand cmd = Connection.CreateCommand())
            {
                cmd.Transaction = tx;
                cmd.CommandText = sql;
                for (int i = 0; i < valores.Length; i++)
                {
                    DbParameter p = cmd.CreateParameter();
                    p.ParameterName = "@p" + i;
                    p.Value = ValorBanco(valores[i]);
                    cmd.Parameters.Add(p);
                }
                return escalar ? cmd.ExecuteScalar() : cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Reads a mapped table (and the tables its navigations reach, once each per call).</summary>
        private void Carregar(MapaClasse m, HashSet<Type> passe, bool sobrescrever)
        {
            if (!passe.Add(m.Tipo)) return;
            List<string> cols = m.Colunas().ToList();
            Dictionary<object, Entrada> id = Identidade(m.Tipo);
            var vistos = new HashSet<object>();
            using (DbCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandText = "SELECT " + string.Join(", ", cols.Select(Q)) + " FROM " + Q(m.Tabela);
                using (DbDataReader r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        var foto = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                        for (int i = 0; i < cols.Count; i++) foto[cols[i]] = Converter(r.GetValue(i), TipoColuna(m, cols[i]));
                        object chave = foto[m.Chave.Coluna];
                        vistos.Add(chave);
                        Entrada e;
                        if (id.TryGetValue(chave, out e))
                        {
                            if (!sobrescrever && (e.Removido || Sujo(e))) continue;
                        }
                        else
                        {
                            e = new Entrada { Obj = Telerik.OpenAccess.RT.PersistentClassesRegistry.Criar(m.Tipo), Mapa = m };
                            id[chave] = e;
                            porObjeto[e.Obj] = e;
                        }
                        e.Foto = foto;
                        e.Removido = false;
                        foreach (MapaCampo c in m.Campos)
                            if (c.Propriedade.CanWrite) c.Propriedade.SetValue(e.Obj, foto[c.Coluna]);
                    }
            }
            foreach (object k in id.Keys.Where(k => !vistos.Contains(k)).ToList()) { porObjeto.Remove(id[k].Obj); id.Remove(k); }
            foreach (MapaRelacao r in m.Referencias) Carregar(Mapa(r.Alvo), passe, sobrescrever);
            foreach (MapaRelacao c in m.Colecoes) Carregar(Mapa(c.Alvo), passe, sobrescrever);
        }

        /// <summary>Sets the navigation properties of the objects read in one call.</summary>
        private void Ligar(HashSet<Type> passe)
        {
            foreach (Type t in passe)
            {
                MapaClasse m = mapas[t];
                foreach (MapaRelacao r in m.Referencias)
                {
                    if (!r.Propriedade.CanWrite) continue;
                    Dictionary<object, Entrada> alvos = Identidade(r.Alvo);
                    Type tk = mapas[r.Alvo].Chave.Propriedade.PropertyType;
                    foreach (Entrada e in Identidade(t).Values)
                    {
                        object fk = ValorFk(e, r.Coluna);
                        Entrada a;
                        r.Propriedade.SetValue(e.Obj, fk != null && alvos.TryGetValue(Converter(fk, tk), out a) ? a.Obj : null);
                    }
                }
                foreach (MapaRelacao c in m.Colecoes)
                {
                    Type tk = m.Chave.Propriedade.PropertyType;
                    ILookup<object, Entrada> filhos = Identidade(c.Alvo).Values.Where(f => !f.Removido)
                        .ToLookup(f => { object fk = ValorFk(f, c.Coluna); return fk == null ? null : Converter(fk, tk); });
                    foreach (Entrada e in Identidade(t).Values)
                    {
                        IList lista = (IList)c.Propriedade.GetValue(e.Obj);
                        if (lista == null)
                        {
                            if (!c.Propriedade.CanWrite) continue;
                            lista = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(c.Alvo));
                            c.Propriedade.SetValue(e.Obj, lista);
                        }
                        lista.Clear();
                        foreach (Entrada f in filhos[e.Foto[m.Chave.Coluna]]) lista.Add(f.Obj);
                    }
                }
            }
        }

        private MapaCampo Campo(MapaClasse m, string coluna)
        {
            return m.CampoDe(coluna);
        }

        private Type TipoColuna(MapaClasse m, string coluna)
        {
            MapaCampo c = Campo(m, coluna);
            if (c != null) return c.Propriedade.PropertyType;
            Type t = mapas[m.Referencias.First(r => r.Coluna.Equals(coluna, StringComparison.OrdinalIgnoreCase)).Alvo].Chave.Propriedade.PropertyType;
            return t.IsValueType && Nullable.GetUnderlyingType(t) == null ? typeof(Nullable<>).MakeGenericType(t) : t;
        }

        private object ValorFk(Entrada e, string coluna)
        {
            MapaCampo c = Campo(e.Mapa, coluna);
            return c != null ? c.Propriedade.GetValue(e.Obj) : e.Foto[coluna];
        }

        /// <summary>A column's value in the object now: its field, or the key of the object its reference points at.</summary>
        private object Atual(Entrada e, string coluna)
        {
            MapaCampo c = Campo(e.Mapa, coluna);
            if (c != null) return c.Propriedade.GetValue(e.Obj);
            MapaRelacao r = e.Mapa.Referencias.First(x => x.Coluna.Equals(coluna, StringComparison.OrdinalIgnoreCase));
            object alvo = r.Propriedade.GetValue(e.Obj);
            if (alvo != null) return Converter(mapas[r.Alvo].Chave.Propriedade.GetValue(alvo), TipoColuna(e.Mapa, coluna));
            return e.Foto != null ? e.Foto[coluna] : null;
        }

        /// <summary>A field left empty takes the key of the object that its reference (same column) points at.</summary>
        private void CopiarChavesDasReferencias(Entrada e)
        {
            foreach (MapaRelacao r in e.Mapa.Referencias)
            {
                MapaCampo c = Campo(e.Mapa, r.Coluna);
                object alvo = r.Propriedade.GetValue(e.Obj);
                if (c == null || alvo == null || !c.Propriedade.CanWrite) continue;
                object v = c.Propriedade.GetValue(e.Obj);
                // A key the code changed (e.g. set to null) wins over the reference loaded with the record.
                if (e.Foto != null && !Equals(e.Foto[r.Coluna], v)) continue;
                if (v == null || v.Equals(Converter(null, c.Propriedade.PropertyType)) || v.Equals(0))
                    c.Propriedade.SetValue(e.Obj, Converter(mapas[r.Alvo].Chave.Propriedade.GetValue(alvo), c.Propriedade.PropertyType));
            }
        }

        private Dictionary<string, object> Fotografar(Entrada e)
        {
            var foto = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (string c in e.Mapa.Colunas()) foto[c] = Atual(e, c);
            return foto;
        }

        private bool Sujo(Entrada e)
        {
            return e.Mapa.Colunas().Any(c => !Equals(Atual(e, c), e.Foto[c]));
        }

        private static object Converter(object v, Type t)
        {
            Type u = Nullable.GetUnderlyingType(t) ?? t;
            if (v == null || v is DBNull)
                return t.IsValueType && Nullable.GetUnderlyingType(t) == null ? Activator.CreateInstance(t) : null;
            if (u.IsInstanceOfType(v)) return v;
            if (u == typeof(char)) { string s = v.ToString(); return s.Length > 0 ? s[0] : '\0'; }
            if (u == typeof(DateTime) && v is TimeSpan) return new DateTime(1899, 12, 30) + (TimeSpan)v;
            if (u.IsEnum) return Enum.ToObject(u, v);
            return Convert.ChangeType(v, u, CultureInfo.InvariantCulture);
        }

        private static object ValorBanco(object v)
        {
            if (v == null) return DBNull.Value;
            if (v is char) return (char)v == '\0' ? (object)DBNull.Value : v.ToString();
            if (v.GetType().IsEnum) return Convert.ChangeType(v, Enum.GetUnderlyingType(v.GetType()));
            return v;
        }

        public void Dispose()
        {
            if (conexao != null) conexao.Dispose();
            conexao = null;
        }
    }

    public class OpenAccessContext : OpenAccessContextBase
    {
        public OpenAccessContext(string connectionStringName, BackendConfiguration backendConfiguration, MetadataSource metadataSource)
            : base(connectionStringName, backendConfiguration, metadataSource)
        {
        }
    }
}
