create table article (articleid integer primary key, title text, content text, hits integer default 0);
create table video (videoid integer primary key, videoname text, videos text, hits integer default 0);
