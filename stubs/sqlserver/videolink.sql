-- The table that stubs/sqlserver/tds.py serves: button2_Click reads the link from column index 2.
CREATE TABLE videolink (id INTEGER PRIMARY KEY, videoadi TEXT, link TEXT);
INSERT INTO videolink VALUES (1, 'asistan', 'http://localhost/videolar/asistan.mp4');
