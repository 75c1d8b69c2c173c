const test = require('node:test');
const assert = require('node:assert');
const { open } = require('./site');

// Waits until the table's column shows these values, top to bottom.
const shows = (page, field, values) => page.waitForFunction(([field, values]) =>
  [...document.querySelectorAll('.layui-table-main td[data-field=' + field + ']')].map(td => td.innerText).join() == values,
  [field, values.join()], { timeout: 10000 });

test('the page opens in the layout, and every stylesheet and script that it links answers 200', async () => {
  const page = await open('/Categories/Index');
  assert.equal(await page.title(), '配置分类');
  assert.equal(await page.locator('#formEdit input[name=Id]').count(), 1);
  await shows(page, 'Id', ['SiteName', 'SiteUrl', 'SmtpHost', 'OrderTimeout']);
  const links = await page.evaluate(() => [...document.querySelectorAll('link[href], script[src]')].map(e => e.href || e.src));
  assert.ok(links.length >= 10);
  for (const link of links) assert.equal((await fetch(link)).status, 200, link);
});

test('a click on a type lists its categories', async () => {
  const page = await open();
  await page.click('#tree a[title=邮件]');
  await shows(page, 'Id', ['SmtpHost']);
});

test('添加 takes the type from the dropdown tree and posts nothing while a required field is empty', async () => {
  const page = await open();
  const posts = [];
  page.on('request', r => r.method() == 'POST' && posts.push(r.url()));
  await page.click('#menus button:text("添加")');
  assert.ok(await page.locator('#IsEdit').isEditable());
  await page.fill('#IsEdit', 'NewId');
  await page.click('#TypeName');
  await page.click('#org a[title=订单]');
  assert.ok(await page.locator('#menuContent').isHidden());
  await page.click('button:text("提交")');
  await page.waitForSelector('#configName.layui-form-danger');
  assert.deepEqual(posts, []);
  await page.fill('#configName', '新的');
  await page.click('button:text("提交")');
  await shows(page, 'Id', ['SiteName', 'SiteUrl', 'SmtpHost', 'OrderTimeout', 'NewId']);
  await shows(page, 'TypeName', ['站点', '站点', '邮件', '订单', '订单']);
  await page.waitForSelector('#divEdit', { state: 'hidden' });
});

test('编辑 needs one checked row; 查看 opens the row with a read-only Id and 提交 saves it', async () => {
  const page = await open();
  await page.click('#menus button:text("编辑")');
  await page.waitForSelector('.layui-layer-msg');
  assert.ok(await page.locator('#divEdit').isHidden());
  await page.click('.layui-table-fixed-r tr[data-index="1"] a[lay-event=detail]');
  assert.equal(await page.inputValue('#IsEdit'), 'SiteUrl');
  assert.ok(!(await page.locator('#IsEdit').isEditable()));
  await page.fill('#configName', '改名');
  await page.click('button:text("提交")');
  await shows(page, 'Name', ['站点名称', '改名', '邮件服务器', '订单超时', '新的']);
});

test('删除 removes the checked row after a confirm', async () => {
  const page = await open();
  await page.click('.layui-table-fixed-l tr[data-index="0"] .layui-form-checkbox');
  await page.click('#menus button:text("删除")');
  await page.click('.layui-layer-btn0');
  await shows(page, 'Id', ['SiteUrl', 'SmtpHost', 'OrderTimeout', 'NewId']);
});

test('重置 empties the form, but for the read-only Id of a row being edited', async () => {
  const page = await open();
  await page.click('#menus button:text("添加")');
  await page.fill('#IsEdit', 'x');
  await page.fill('#configName', 'y');
  await page.click('button:text("重置")');
  assert.deepEqual([await page.inputValue('#IsEdit'), await page.inputValue('#configName')], ['', '']);
  await page.click('.layui-layer-close');
  await page.waitForSelector('#divEdit', { state: 'hidden' });
  await page.click('.layui-table-fixed-r tr[data-index="0"] a[lay-event=detail]');
  await page.click('button:text("重置")');
  assert.deepEqual([await page.inputValue('#IsEdit'), await page.inputValue('#configName')], ['SiteUrl', '']);
});
