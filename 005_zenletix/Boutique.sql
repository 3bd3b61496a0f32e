-- Base Boutique : la table Articles lue et mise à jour par FormDatSetBD.
CREATE TABLE Articles (
    idArticle int NOT NULL PRIMARY KEY,
    genreArticle nvarchar(50),
    [quantité] int,
    prix money
);
INSERT INTO Articles (idArticle, genreArticle, [quantité], prix) VALUES (100, 'stylo', 250, 1.50);
INSERT INTO Articles (idArticle, genreArticle, [quantité], prix) VALUES (101, 'cahier', 80, 2.30);
INSERT INTO Articles (idArticle, genreArticle, [quantité], prix) VALUES (102, 'gomme', 140, 0.80);
INSERT INTO Articles (idArticle, genreArticle, [quantité], prix) VALUES (103, 'règle', 60, 1.20);
INSERT INTO Articles (idArticle, genreArticle, [quantité], prix) VALUES (105, 'classeur', 35, 4.90);
INSERT INTO Articles (idArticle, genreArticle, [quantité], prix) VALUES (106, 'crayon', 300, 0.60);
INSERT INTO Articles (idArticle, genreArticle, [quantité], prix) VALUES (107, 'agenda', 20, 9.90);
INSERT INTO Articles (idArticle, genreArticle, [quantité], prix) VALUES (108, 'feutre', 120, 1.10);
INSERT INTO Articles (idArticle, genreArticle, [quantité], prix) VALUES (109, 'compas', 45, 6.50);
INSERT INTO Articles (idArticle, genreArticle, [quantité], prix) VALUES (110, 'équerre', 75, 2.10);
INSERT INTO Articles (idArticle, genreArticle, [quantité], prix) VALUES (112, 'trousse', 110, 7.40);
INSERT INTO Articles (idArticle, genreArticle, [quantité], prix) VALUES (115, 'agrafeuse', 15, 12.00);
