/*
 * Exercises the SQL connection pool directly, outside any window: lending, reuse of a returned
 * connection, the cap on concurrent connections, schema lookup and closing, then the error raised
 * for a database address that cannot be opened.
 */
using System;
using LienSGBDM;
using RepCommon;
using RepGestionSQL;
using TemplateObjet;
using Xunit;

namespace Vega.Tests
{
	/// <summary>
	/// Le pool des connexions SQL
	/// </summary>
	public class PoolTests
	{
		[Fact]
		public void Les_connexions_sont_pretees_reutilisees_rendues_et_limitees()
		{
			// A cap of 2 lets the test fill the pool with c2 and c3 and see a third request time
			// out.
			var pool = new SqlConnectionsPool { MaxConcurrentConnect = 2, DbURL = SGBDM.Adresse(Ihm.ChaineBase) };
			using (var tt = new ProgressTraitment(null, null, null))
			{
				var c1 = pool.GetConnection(tt);
				Assert.True(pool.Connected);
				Assert.Equal(1, pool.NbActiveConnections);
				Assert.Equal(1, pool.NbUsedConnections);

				pool.Delock(c1);
				Assert.Equal(0, pool.NbUsedConnections);
				var c2 = pool.GetConnection(tt);
				// Once c1 is released with Delock, the next request hands back that same object
				// instead of opening another.
				Assert.Same(c1, c2);

				var c3 = pool.GetConnection(tt);
				Assert.NotSame(c2, c3);
				Assert.Equal(2, pool.NbActiveConnections);
				Assert.Equal(2, pool.NbUsedConnections);
				Assert.Throws<TimeoutException>(() => pool.GetConnection(tt, 600));

				Assert.Equal(60, pool.BaseSchema.GetColonne("pays", "pays").LongueurMax);
				pool.Delock(c2);
				pool.Delock(c3);
				pool.CloseConnections(tt);
				Assert.Equal(0, pool.NbActiveConnections);
			}
		}

		[Fact]
		public void Une_adresse_de_base_fausse_est_signalee()
		{
			// Port 1 on the loopback address is expected to refuse the connection.
			var pool = new SqlConnectionsPool { DbURL = SGBDM.Adresse("Host=127.0.0.1;Port=1;Database=vega;Username=postgres") };
			var e = Assert.Throws<UEG_Exception>(() => pool.GetConnection(null));
			Assert.Equal((int)UErrIds.UE_BadBaseConnection, e.UError.IdErr);
			Assert.Contains("127.0.0.1:1", e.Message);
			Assert.Equal(0, pool.NbActiveConnections);
		}
	}
}
