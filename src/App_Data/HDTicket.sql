-- HDTicket's schema, master data and sample tickets; the site makes App_Data/HDTicket.db from this file when it is missing.
CREATE TABLE users (user_id TEXT PRIMARY KEY, user_name TEXT NOT NULL, group_name TEXT NOT NULL, password TEXT NOT NULL);
CREATE TABLE priorities (priority_id INTEGER PRIMARY KEY, priority_name TEXT NOT NULL);
CREATE TABLE brands (brand_id INTEGER PRIMARY KEY, brand_name TEXT NOT NULL);
CREATE TABLE statuses (status_id INTEGER PRIMARY KEY, status_name TEXT NOT NULL);
CREATE TABLE tickets (
    ticket_id INTEGER PRIMARY KEY AUTOINCREMENT,
    subject TEXT NOT NULL,
    created DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    generated_by TEXT NOT NULL,
    generated_by_name TEXT NOT NULL,
    priority_id INTEGER REFERENCES priorities,
    brand_id INTEGER REFERENCES brands,
    isSupportEmail INTEGER NOT NULL DEFAULT 0,
    ccs TEXT NOT NULL DEFAULT '',
    status_id INTEGER REFERENCES statuses,
    tickettoreply TEXT REFERENCES users);
-- user_id is a users row for an agent, the requester's mail address for the requester's own messages.
CREATE TABLE comments (
    row_id INTEGER PRIMARY KEY AUTOINCREMENT,
    ticket_id INTEGER NOT NULL REFERENCES tickets,
    user_id TEXT NOT NULL,
    comment TEXT NOT NULL,
    is_internalreply INTEGER NOT NULL DEFAULT 0,
    created DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP);
-- reference_id is the comments row that the file is attached to.
CREATE TABLE files (reference_id INTEGER NOT NULL REFERENCES comments, file_name TEXT NOT NULL, fileuniqueid TEXT NOT NULL);

INSERT INTO users VALUES ('asha', 'Asha Rao', 'Support', 'asha123'), ('ravi', 'Ravi Kumar', 'Support', 'ravi123'), ('meera', 'Meera Iyer', 'Billing', 'meera123');
INSERT INTO priorities VALUES (1, 'Low'), (2, 'Normal'), (3, 'High');
INSERT INTO brands VALUES (1, 'Acme Store'), (2, 'Acme Travel');
INSERT INTO statuses VALUES (1, 'Open'), (2, 'Pending'), (3, 'Solved');
INSERT INTO tickets VALUES
    (1, 'Cannot sign in to my account', '2026-12-01 09:15:00', 'priya@example.com', 'Priya Shah', 2, 1, 1, 'anil@example.com', 1, 'asha'),
    (2, 'Refund for order 1042', '2026-12-02 14:40:00', 'karan@example.com', 'Karan Mehta', 3, 2, 0, '', 2, 'meera');
INSERT INTO comments (ticket_id, user_id, comment, is_internalreply, created) VALUES
    (1, 'priya@example.com', 'Since this morning the site says my password is wrong.', 0, '2026-12-01 09:15:00'),
    (1, 'asha', 'Hello Priya,<br>we have sent you a link to reset your password.', 0, '2026-12-01 10:02:00'),
    (1, 'ravi', 'Her account was locked after five failed sign-ins.', 1, '2026-12-01 10:05:00'),
    (2, 'karan@example.com', 'I cancelled order 1042 but have not had my money back.', 0, '2026-12-02 14:40:00'),
    (2, 'meera', 'Hello Karan,<br>the refund is on its way and takes up to five days.', 0, '2026-12-02 16:20:00');
