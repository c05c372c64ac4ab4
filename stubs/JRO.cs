// 代替: JRO.JetEngine (Microsoft Jet and Replication Objects 2.6, Windows の COM コンポーネント)。
// Access (JET) のデータベース圧縮はこのマシンには無いため、圧縮せずに複写だけを行う。
namespace JRO
{
    public class JetEngine
    {
        /// <summary>
        /// 接続文字列の Data Source のファイルを圧縮先へ複写する
        /// </summary>
        public void CompactDatabase(string sourceConnection, string destConnection)
        {
            System.IO.File.Copy(DataSource(sourceConnection), DataSource(destConnection), true);
        }

        private static string DataSource(string connection)
        {
            foreach (string part in connection.Split(';'))
            {
                string[] pair = part.Split(new[] { '=' }, 2);
                if (pair.Length == 2 && pair[0].Trim().Equals("Data Source", System.StringComparison.OrdinalIgnoreCase))
                {
                    return pair[1].Trim();
                }
            }
            throw new System.ArgumentException(connection);
        }
    }
}
