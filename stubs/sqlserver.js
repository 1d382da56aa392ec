// Stand-in for SQL Server: just enough TDS for SqlConnection.Open to log in, or be refused.
const [port, user, password, database] = process.argv.slice(2);
require('net').createServer(s => s.on('data', d => {
  if (d[0] == 0x12) return s.write(Buffer.from('0401000900000100ff', 'hex'));
  const b = d.subarray(8), text = (i, f = c => c) => {
    const o = b.readUInt16LE(i);
    return Buffer.from(b.subarray(o, o + 2 * b.readUInt16LE(i + 2)).map(f)).toString('utf16le');
  };
  if (text(40) == user && text(68) == database && text(44, c => (c ^= 0xa5) >> 4 | c << 4) == password)
    s.write(Buffer.from('0401002200000100ad0a0001740000040000000000fd' + '00'.repeat(12), 'hex'));
  else s.destroy();
})).listen(port, '127.0.0.1');
