// Stand-in for the editor services' class of this name (the maker's, not to be had): the image, base64
// encoded, that the page wants as TIFF.
package com.evtarix.marvin.service.imageconverter;

public class ImageConverterRequest {
    private String imageBase64;

    public String getImageBase64() {
        return imageBase64;
    }

    public void setImageBase64(String imageBase64) {
        this.imageBase64 = imageBase64;
    }
}
