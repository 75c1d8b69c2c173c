const test = require('node:test');
const assert = require('node:assert');
const { open } = require('./site');

test('the category page opens inside the layout with layui loaded', async () => {
  for (const path of ['/', '/Categories/Index']) {
    const page = await open(path);
    assert.equal(await page.title(), '配置分类');
    assert.equal(await page.evaluate(() => typeof layui.use), 'function');
    assert.equal(await page.locator('table[lay-data*=mainList]').count(), 1);
    assert.equal(await page.locator('#formEdit input[name=Id]').count(), 1);
    await page.close();
  }
});
