-- Base ZENLETIX_Store : le stock du magasin et la liste des prix lus et modifiés par FStock.
CREATE TABLE magasin (
    idArticle int NOT NULL PRIMARY KEY,
    designation nvarchar(50),
    quantite int
);
CREATE TABLE PrixArticle (
    idArticle int NOT NULL PRIMARY KEY,
    prix money
);
INSERT INTO magasin (idArticle, designation, quantite) VALUES (1, 'clavier', 25);
INSERT INTO magasin (idArticle, designation, quantite) VALUES (2, 'souris', 40);
INSERT INTO magasin (idArticle, designation, quantite) VALUES (3, 'écran', 8);
INSERT INTO magasin (idArticle, designation, quantite) VALUES (4, 'imprimante', 5);
INSERT INTO PrixArticle (idArticle, prix) VALUES (1, 19.90);
INSERT INTO PrixArticle (idArticle, prix) VALUES (2, 9.50);
INSERT INTO PrixArticle (idArticle, prix) VALUES (3, 149.00);
INSERT INTO PrixArticle (idArticle, prix) VALUES (4, 89.99);
