CREATE TABLE Users (UserName text PRIMARY KEY NOT NULL, FirstName text, LastName text, Pass text, Email text, Quest text, Ans text, ImgPath text, Type text);
CREATE TABLE Articles (Id integer PRIMARY KEY AUTOINCREMENT, Post text, Time datetime NOT NULL, UserName text REFERENCES Users ON DELETE CASCADE, Title text);
CREATE TABLE Comments (Id integer PRIMARY KEY AUTOINCREMENT, PostID integer NOT NULL REFERENCES Articles ON DELETE CASCADE, UserName text REFERENCES Users ON DELETE CASCADE, Time datetime);
