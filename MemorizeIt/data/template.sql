-- The schema of a dictionary: template.dat is made from this file (see the README).
CREATE TABLE words (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    word VARCHAR(255) COLLATE NOCASE,
    form VARCHAR(255) COLLATE NOCASE,
    translations TEXT,
    transcription VARCHAR(255),
    status INTEGER,
    times_shown INTEGER,
    context VARCHAR(255),
    source VARCHAR(255),
    date_added DATETIME
);
