// Stand-in for the editor services' class of this name (the maker's, not to be had): converts the
// page's base64 image to TIFF with Java's ImageIO.
package com.evtarix.marvin.service;

import com.evtarix.marvin.service.imageconverter.ImageConverterRequest;
import com.evtarix.marvin.service.response.ChemicalServiceResponse;
import java.awt.image.BufferedImage;
import java.io.ByteArrayInputStream;
import java.io.ByteArrayOutputStream;
import java.util.Base64;
import javax.imageio.ImageIO;

public class DefaultImageConverterService {
    /** Takes the image as base64 or as a base64 data URL, and answers {"imageBase64": the TIFF}. */
    public ChemicalServiceResponse convertToTiff(ImageConverterRequest request) {
        return DefaultChemicalService.answer(() -> {
            String image = request.getImageBase64();
            if (image == null) {
                throw new IllegalArgumentException("No image in the request.");
            }
            BufferedImage read = ImageIO.read(new ByteArrayInputStream(
                    Base64.getMimeDecoder().decode(image.substring(image.indexOf(',') + 1))));
            if (read == null) {
                throw new IllegalArgumentException("The image is in no format that ImageIO reads.");
            }
            ByteArrayOutputStream tiff = new ByteArrayOutputStream();
            ImageIO.write(read, "tiff", tiff);
            return DefaultChemicalService.object("imageBase64", Base64.getEncoder().encodeToString(tiff.toByteArray()));
        });
    }
}
