// Test harness: starts the site with start.sh before a file's tests and stops it after them,
// opens pages in headless Chromium, and puts App_Data/categories.json back as it was.
const { spawn } = require('node:child_process');
const fs = require('node:fs');
const { before, after } = require('node:test');
const { chromium } = require('playwright-core');

const root = __dirname + '/..', data = root + '/App_Data/categories.json';
const base = 'http://127.0.0.1:8080';
let server, saved, browser;

before(async () => {
  saved = fs.readFileSync(data);
  server = spawn(root + '/start.sh', { detached: true, stdio: 'ignore' });
  for (let i = 0; i < 120; i++) {
    try { if ((await fetch(base + '/')).ok) return; } catch {}
    await new Promise(r => setTimeout(r, 500));
  }
  throw new Error('the site did not start');
});

after(async () => {
  if (browser) await browser.close();
  process.kill(-server.pid);
  await new Promise(r => server.on('exit', r));
  fs.writeFileSync(data, saved);
});

exports.base = base;

exports.open = async (path = '/') => {
  browser ??= await chromium.launch({
    executablePath: '/usr/bin/chromium',
    args: ['--no-sandbox', '--disable-gpu', '--disable-background-networking', '--disable-component-update',
      '--disable-sync', '--no-first-run'],
  });
  const page = await browser.newPage();
  await page.goto(base + path);
  return page;
};
