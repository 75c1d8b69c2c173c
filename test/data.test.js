const test = require('node:test');
const assert = require('node:assert');
const { base } = require('./site');

const get = async path => (await fetch(base + path)).json();
const post = async (action, form) =>
  (await fetch(base + '/Categories/' + action, { method: 'POST', body: new URLSearchParams(form) })).json();
const ids = async (query = '') => (await get('/Categories/Load?limit=100' + query)).data.map(r => r.Id);

test('Load filters by TypeId, counts all matches and returns the page asked for', async () => {
  const site = await get('/Categories/Load?TypeId=site&page=2&limit=1');
  assert.equal(site.code, 0);
  assert.equal(site.count, 2);
  assert.deepEqual(site.data.map(r => r.Id), ['SiteUrl']);
  assert.equal((await get('/Categories/Load')).count, 4);
  assert.ok((await get('/Categories/LoadTypes')).some(t => t.Id == 'site' && t.ParentId == 'sys'));
});

test('Add, Update and Delete change the data and refuse what they cannot do', async () => {
  const row = { Id: 'T1', Name: '测试', TypeId: 'mail', TypeName: '邮件', Description: 'd' };
  assert.equal((await post('Add', row)).code, 0);
  assert.deepEqual((await get('/Categories/Load?TypeId=mail')).data.find(r => r.Id == 'T1'), row);
  const refused = await post('Add', { ...row, Name: 'other' });
  assert.equal(refused.code, 1);
  assert.ok(refused.msg);
  assert.equal((await get('/Categories/Load?TypeId=mail')).data.find(r => r.Id == 'T1').Name, '测试');

  assert.equal((await post('Update', { ...row, Name: '改' })).code, 0);
  assert.equal((await get('/Categories/Load?TypeId=mail')).data.find(r => r.Id == 'T1').Name, '改');
  assert.equal((await post('Update', { ...row, Id: 'none' })).code, 1);
  assert.ok(!(await ids()).includes('none'));

  assert.equal((await post('Delete', [['ids', 'T1'], ['ids', 'SiteUrl']])).code, 0);
  assert.deepEqual(await ids(), ['SiteName', 'SmtpHost', 'OrderTimeout']);
});
