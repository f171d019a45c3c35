-- Library: the Authors and Books tables that Project1's form shows, one grid each.
CREATE TABLE Authors (
  AuthorNo INT NOT NULL PRIMARY KEY,
  Name VARCHAR(40),
  Country VARCHAR(30)
);
INSERT INTO Authors VALUES (1, 'Jane Austen', 'England');
INSERT INTO Authors VALUES (2, 'Charles Dickens', 'England');
INSERT INTO Authors VALUES (3, 'Mark Twain', 'United States');
INSERT INTO Authors VALUES (4, 'Leo Tolstoy', 'Russia');
INSERT INTO Authors VALUES (5, 'Victor Hugo', 'France');
CREATE TABLE Books (
  BookNo INT NOT NULL PRIMARY KEY,
  AuthorNo INT NOT NULL REFERENCES Authors (AuthorNo),
  Title VARCHAR(60),
  Published INT
);
INSERT INTO Books VALUES (101, 1, 'Pride and Prejudice', 1813);
INSERT INTO Books VALUES (102, 1, 'Emma', 1815);
INSERT INTO Books VALUES (103, 2, 'Oliver Twist', 1838);
INSERT INTO Books VALUES (104, 2, 'Great Expectations', 1861);
INSERT INTO Books VALUES (105, 3, 'The Adventures of Tom Sawyer', 1876);
INSERT INTO Books VALUES (106, 4, 'War and Peace', 1869);
INSERT INTO Books VALUES (107, 5, 'Les Misérables', 1862);
