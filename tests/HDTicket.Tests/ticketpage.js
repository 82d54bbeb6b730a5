// Opens ticket 1's page in Debian's Chromium as asha, after an internal note with markup and script, chooses two files
// of which the page takes only one type, and prints as JSON what a user meets: the note as shown, whether its script ran,
// the alerts and the uploads. Run by ViewTicketTests with the site's port.
const { chromium } = require('playwright-core');

(async () => {
    const base = 'http://127.0.0.1:' + process.argv[2];
    const browser = await chromium.launch({ executablePath: '/usr/bin/chromium', args: ['--no-sandbox'] });
    try {
        const page = await browser.newPage(), result = { alerts: [], uploads: 0 };
        page.on('dialog', dialog => { result.alerts.push(dialog.message()); dialog.dismiss(); });
        page.on('request', request => { if (request.url().includes('/Tickets/Upload')) result.uploads++; });
        await page.goto(base + '/Home/Login');
        await page.fill('[name=user_id]', 'asha');
        await page.fill('[name=password]', 'asha123');
        await Promise.all([page.waitForNavigation(), page.click('[type=submit]')]);
        await page.evaluate(async () => {
            const data = await (await fetch('/Tickets/ViewTicketDetail?ticketid=1')).json();
            await fetch('/TicketSuperUser/UpdateTicket', {
                method: 'POST', headers: { 'Content-Type': 'application/json' }, body: JSON.stringify({
                    ticket_id: '1', subject: data[0][0].subject, comment: '<p><b>Bold</b> note</p><img src="x" onerror="window.scriptRan = true">',
                    assignee: 'asha', laststatus: '1', attached_files: '[{"filename":"0","fileuniqueid":""}]',
                    arrPrevcomments: JSON.stringify(data[1]), ccs: data[0][0].ccs, replytype: '1', priority: '2'
                })
            });
        });
        await page.goto(base + '/TicketSuperUser/ViewTicket?ticketid=MQ==');
        await page.waitForFunction(() => document.body.innerHTML.includes('<b>Bold</b> note'));
        await page.waitForTimeout(1000);
        result.note = await page.evaluate(() => $('.thread_block').last().html());
        result.scriptRan = await page.evaluate(() => window.scriptRan === true);
        await page.setInputFiles('input[type=file]', ['notes.txt', 'setup.exe'].map(name => ({ name, mimeType: 'application/octet-stream', buffer: Buffer.from(name) })));
        await page.waitForTimeout(1000);
        console.log(JSON.stringify(result));
    } finally {
        await browser.close();
    }
})();
