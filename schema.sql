CREATE TABLE accounts (username TEXT PRIMARY KEY, password TEXT NOT NULL);
